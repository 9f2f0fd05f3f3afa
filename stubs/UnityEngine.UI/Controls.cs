// Stand-in for UnityEngine.UI (Unity UI package): Selectable and the controls (Button, Toggle, ToggleGroup, Slider, Scrollbar, ScrollRect, InputField); values are held and change events fire.
using System;
using System.Collections.Generic;
using UnityEngine.Events;
using UnityEngine.EventSystems;

namespace UnityEngine.UI
{
	[Serializable]
	public struct ColorBlock
	{
		public Color normalColor, highlightedColor, pressedColor, selectedColor, disabledColor;
		public float colorMultiplier, fadeDuration;
		public static ColorBlock defaultColorBlock => new ColorBlock
		{
			normalColor = Color.white, highlightedColor = new Color(0.96f, 0.96f, 0.96f), pressedColor = new Color(0.78f, 0.78f, 0.78f),
			selectedColor = new Color(0.96f, 0.96f, 0.96f), disabledColor = new Color(0.78f, 0.78f, 0.78f, 0.5f), colorMultiplier = 1f, fadeDuration = 0.1f
		};
	}

	public class Selectable : UIBehaviour, IPointerDownHandler, ISelectHandler, IDeselectHandler
	{
		[SerializeField] bool m_Interactable = true;
		[SerializeField] ColorBlock m_Colors = ColorBlock.defaultColorBlock;
		public bool interactable { get => m_Interactable; set => m_Interactable = value; }
		public ColorBlock colors { get => m_Colors; set => m_Colors = value; }
		// Interactable only while every CanvasGroup above allows it, as in Unity.
		public virtual bool IsInteractable()
		{
			if (!m_Interactable) return false;
			for (Transform t = transform; t != null; t = t.parent)
				foreach (var g in t.gameObject.GetComponents<CanvasGroup>())
				{
					if (g.enabled && !g.interactable) return false;
					if (g.ignoreParentGroups) return true;
				}
			return true;
		}
		public virtual void Select()
		{
			var es = EventSystem.current;
			if (es == null || es.alreadySelecting) return;
			es.SetSelectedGameObject(gameObject);
		}
		/// <summary>
		/// Only selects; Unity's Selectable also records the press and runs its colour transition,
		/// which this stub never does, so colors is only stored.
		/// </summary>
		public virtual void OnPointerDown(PointerEventData eventData) { if (eventData.button == PointerEventData.InputButton.Left && IsInteractable()) Select(); }
		public virtual void OnSelect(BaseEventData eventData) { }
		public virtual void OnDeselect(BaseEventData eventData) { }
	}

	public class Button : Selectable, IPointerClickHandler, ISubmitHandler
	{
		[Serializable] public class ButtonClickedEvent : UnityEvent { }
		[SerializeField] ButtonClickedEvent m_OnClick = new ButtonClickedEvent();
		public ButtonClickedEvent onClick { get => m_OnClick; set => m_OnClick = value; }
		void Press() { if (IsActive() && IsInteractable()) m_OnClick.Invoke(); }
		public virtual void OnPointerClick(PointerEventData eventData) { if (eventData.button == PointerEventData.InputButton.Left) Press(); }
		public virtual void OnSubmit(BaseEventData eventData) => Press();
	}

	public class Toggle : Selectable, IPointerClickHandler, ISubmitHandler
	{
		[Serializable] public class ToggleEvent : UnityEvent<bool> { }
		public ToggleEvent onValueChanged = new ToggleEvent();
		[SerializeField] ToggleGroup m_Group;
		[SerializeField] bool m_IsOn;
		public ToggleGroup group { get => m_Group; set => SetToggleGroup(value); }
		public bool isOn { get => m_IsOn; set => Set(value, true); }
		public void SetIsOnWithoutNotify(bool value) => Set(value, false);
		void SetToggleGroup(ToggleGroup newGroup)
		{
			m_Group?.UnregisterToggle(this);
			m_Group = newGroup;
			if (newGroup != null && IsActive()) { newGroup.RegisterToggle(this); if (m_IsOn) newGroup.NotifyToggleOn(this); }
		}
		void Set(bool value, bool sendCallback)
		{
			if (m_IsOn == value) return;
			m_IsOn = value;
			// Unlike Unity, the group's own enabled state is not checked, and no checkmark graphic
			// is faded.
			if (m_Group != null && IsActive() && (m_IsOn || (!m_Group.AnyTogglesOn() && !m_Group.allowSwitchOff)))
			{
				m_IsOn = true;
				m_Group.NotifyToggleOn(this, sendCallback);
			}
			if (sendCallback) onValueChanged.Invoke(m_IsOn);
		}
		protected override void OnEnable() { base.OnEnable(); SetToggleGroup(m_Group); }
		protected override void OnDisable() { m_Group?.UnregisterToggle(this); base.OnDisable(); }
		void InternalToggle() { if (IsActive() && IsInteractable()) isOn = !isOn; }
		public virtual void OnPointerClick(PointerEventData eventData) { if (eventData.button == PointerEventData.InputButton.Left) InternalToggle(); }
		public virtual void OnSubmit(BaseEventData eventData) => InternalToggle();
	}

	public class ToggleGroup : UIBehaviour
	{
		public bool allowSwitchOff;
		readonly List<Toggle> m_Toggles = new List<Toggle>();
		public void RegisterToggle(Toggle toggle) { if (!m_Toggles.Contains(toggle)) m_Toggles.Add(toggle); }
		public void UnregisterToggle(Toggle toggle) => m_Toggles.Remove(toggle);
		public void NotifyToggleOn(Toggle toggle, bool sendCallback = true)
		{
			if (!m_Toggles.Contains(toggle)) throw new ArgumentException(string.Format("Toggle {0} is not part of ToggleGroup {1}", toggle, this));
			foreach (var t in m_Toggles.ToArray())
				if (t != toggle) { if (sendCallback) t.isOn = false; else t.SetIsOnWithoutNotify(false); }
		}
		public bool AnyTogglesOn() => m_Toggles.Exists(t => t.isOn);
	}

	public class Slider : Selectable
	{
		[Serializable] public class SliderEvent : UnityEvent<float> { }
		[SerializeField] float m_MinValue, m_MaxValue = 1f, m_Value;
		public SliderEvent onValueChanged = new SliderEvent();
		public float minValue { get => m_MinValue; set { if (m_MinValue == value) return; m_MinValue = value; Set(m_Value); } }
		public float maxValue { get => m_MaxValue; set { if (m_MaxValue == value) return; m_MaxValue = value; Set(m_Value); } }
		public virtual float value { get => m_Value; set => Set(value); }
		void Set(float input)
		{
			// Clamps only, even with the bounds reversed; there is no wholeNumbers rounding and no
			// handle or fill rect moves, unlike Unity's Slider.
			float v = Mathf.Clamp(input, Mathf.Min(m_MinValue, m_MaxValue), Mathf.Max(m_MinValue, m_MaxValue));
			if (m_Value == v) return;
			m_Value = v;
			onValueChanged.Invoke(v);
		}
	}

	public class Scrollbar : Selectable
	{
		[Serializable] public class ScrollEvent : UnityEvent<float> { }
		[SerializeField] float m_Value;
		public ScrollEvent onValueChanged = new ScrollEvent();
		public float value
		{
			get => m_Value;
			set { float v = Mathf.Clamp01(value); if (m_Value == v) return; m_Value = v; onValueChanged.Invoke(v); }
		}
	}

	public class ScrollRect : UIBehaviour
	{
		[Serializable] public class ScrollRectEvent : UnityEvent<Vector2> { }
		[SerializeField] ScrollRectEvent m_OnValueChanged = new ScrollRectEvent();
		Vector2 m_Normalized = new Vector2(0f, 1f);
		public ScrollRectEvent onValueChanged { get => m_OnValueChanged; set => m_OnValueChanged = value; }
		public float verticalNormalizedPosition
		{
			get => m_Normalized.y;
			// Here a stored number whose change fires onValueChanged at once; Unity's ScrollRect
			// derives it from the content's bounds, moves the content when set, and reports
			// changes from LateUpdate.
			set { if (m_Normalized.y == value) return; m_Normalized.y = value; m_OnValueChanged.Invoke(m_Normalized); }
		}
		// Layout is not computed: nothing is drawn.
		public virtual void CalculateLayoutInputHorizontal() { }
		public virtual void CalculateLayoutInputVertical() { }
		public virtual void SetLayoutHorizontal() { }
		public virtual void SetLayoutVertical() { }
	}

	public class InputField : Selectable, ISubmitHandler
	{
		[Serializable] public class SubmitEvent : UnityEvent<string> { }
		[Serializable] public class OnChangeEvent : UnityEvent<string> { }
		[SerializeField] protected Text m_TextComponent;
		[SerializeField] protected string m_Text = string.Empty;
		[SerializeField] SubmitEvent m_OnEndEdit = new SubmitEvent();
		[SerializeField] OnChangeEvent m_OnValueChanged = new OnChangeEvent();
		bool m_AllowInput;
		int m_Anchor, m_Focus;
		public bool readOnly { get; set; }
		public SubmitEvent onEndEdit { get => m_OnEndEdit; set => m_OnEndEdit = value; }
		public OnChangeEvent onValueChanged { get => m_OnValueChanged; set => m_OnValueChanged = value; }
		public bool isFocused => m_AllowInput;
		public string text
		{
			get => m_Text;
			set
			{
				value ??= string.Empty;
				if (m_Text == value) return;
				m_Text = value;
				m_Anchor = Math.Min(m_Anchor, value.Length); m_Focus = Math.Min(m_Focus, value.Length);
				if (m_TextComponent != null) m_TextComponent.text = value;
				m_OnValueChanged.Invoke(value);
			}
		}
		/// <summary>
		/// Focuses at once; Unity's InputField also needs a Text with a font and only flags
		/// activation for its next LateUpdate.
		/// </summary>
		public void ActivateInputField()
		{
			if (!IsActive() || !IsInteractable()) return;
			var es = EventSystem.current;
			if (es != null && es.currentSelectedGameObject != gameObject && !es.alreadySelecting) es.SetSelectedGameObject(gameObject);
			if (m_AllowInput) return;
			m_AllowInput = true;
			m_Anchor = m_Focus = m_Text.Length;
		}
		public void DeactivateInputField()
		{
			if (!m_AllowInput) return;
			m_AllowInput = false;
			m_Anchor = m_Focus = 0;
			if (IsInteractable()) m_OnEndEdit.Invoke(m_Text);
		}
		// The caret is the focus end of the selection; shift keeps the anchor, so the selection grows.
		public void MoveTextEnd(bool shift) { m_Focus = m_Text.Length; if (!shift) m_Anchor = m_Focus; }
		public void MoveTextStart(bool shift) { m_Focus = 0; if (!shift) m_Anchor = m_Focus; }
		public override void OnSelect(BaseEventData eventData) { base.OnSelect(eventData); ActivateInputField(); }
		public override void OnDeselect(BaseEventData eventData) { DeactivateInputField(); base.OnDeselect(eventData); }
		public virtual void OnSubmit(BaseEventData eventData) { if (IsActive() && IsInteractable() && !isFocused) ActivateInputField(); }
		protected override void OnDisable() { DeactivateInputField(); base.OnDisable(); }

		// Typing: the focused field takes the frame's Input.inputString ('\b' erases, typed text replaces a selection); Return ends the single-line edit.
		protected virtual void Update()
		{
			if (!m_AllowInput) return;
			if (!readOnly && IsInteractable())
				foreach (char c in Input.inputString)
				{
					if (c == '\n' || c == '\r') continue;
					int a = Math.Min(m_Anchor, m_Focus), b = Math.Max(m_Anchor, m_Focus);
					if (c == '\b' && a == b) { if (a == 0) continue; a--; }
					string t = m_Text.Remove(a, b - a);
					if (c != '\b') t = t.Insert(a++, c.ToString());
					m_Anchor = m_Focus = a;
					text = t;
				}
			if (Input.GetKeyDown(KeyCode.Return) || Input.GetKeyDown(KeyCode.KeypadEnter)) DeactivateInputField();
		}
	}
}
