using UnityEngine;
using UnityEngine.UI;
using Xunit;

// Job 33, game speed: the speed control sets the engine's time scale and keeps its slider in step.
public class GameSpeedTests
{
	[Fact]
	public void SpeedFromCodeMovesTimeScaleAndSliderAndResetRestoresThem()
	{
		var go = new GameObject("speed", typeof(Slider), typeof(GameSpeedControl));
		var slider = go.GetComponent<Slider>();
		slider.maxValue = 4f;
		GameSpeedControl.Instance = go.GetComponent<GameSpeedControl>();
		GameSpeedControl.AdjustSpeedFromCode(2f);
		Assert.Equal(2f, Time.timeScale);
		Assert.Equal(2f, slider.value);
		GameSpeedControl.ResetSpeed();
		Assert.Equal(1f, Time.timeScale);
		Assert.Equal(1f, slider.value);
	}
}
