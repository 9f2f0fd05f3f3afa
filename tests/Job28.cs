using UnityEngine;
using UnityEngine.StandIn;
using UnityEngine.UI;
using Xunit;

public class Job28Tests
{
	// Job 28: cd.files opens Jeremie's files; clicking the "anniv" file opens a picture viewer on it, sized for it, whose loader reaches 100%.
	[Fact]
	public void JeremiesFileOpensInAPictureViewer()
	{
		Desktop.Ready();
		ActionsPictureViewer.RazALL(); // the viewers of earlier scenes
		ActionsPictureViewer viewer = (ActionsPictureViewer)Desktop.Window(ActionsF.pictureViewer0);
		ActionsLecteurCD cd = (ActionsLecteurCD)Desktop.Window(ActionsF.lecteurCD);
		ActionsFichiersJeremie files = (ActionsFichiersJeremie)Desktop.Window(ActionsF.fichiersJeremie);
		// The prefabs' content: the viewer's fading groups, the CD reader's background image, the ten file buttons.
		viewer.graph.fileSprite.gameObject.AddComponent<CanvasGroup>();
		viewer.graph.photoEnsemble.AddComponent<CanvasGroup>();
		cd.graph.cdFondAppli.AddComponent<Image>();
		for (int i = 0; i < 10; i++)
		{
			GameObject b = new GameObject("file" + i, typeof(Animator), typeof(Button));
			new GameObject("label", typeof(Text)).transform.SetParent(b.transform);
			files.graph.listeFilesButtons.Add(b.GetComponent<Animator>());
		}
		files.graph.Initialisation(); // as the window's Initialisation runs it on the prefab's buttons
		ActionsF.terminal.ClavierCMD("cd");
		Engine.RunSeconds(1f);
		ActionsF.terminal.ClavierCMD("cd.files");
		Assert.Equal(ProgramsTypes.data, cd.programSelected);
		Engine.RunSeconds(3f);
		Assert.True(files.IsOpen(true));
		Button anniv = files.graph.listeFilesButtons[6].GetComponent<Button>();
		Assert.Equal("ANNIV", anniv.GetComponentInChildren<Text>().text);
		anniv.onClick.Invoke();
		Engine.RunSeconds(4f);
		Assert.True(viewer.IsOpen(true));
		Assert.Equal("sps_jeremieFiles_friends", viewer.fileName);
		Assert.Equal(new Vector2(430f, 340f), viewer.graph.GetComponent<RectTransform>().sizeDelta);
		Assert.Equal("100%", viewer.graph.loaderTxt.text);
		Assert.Equal(1f, viewer.graph.fileSprite.GetComponent<CanvasGroup>().alpha);
	}
}
