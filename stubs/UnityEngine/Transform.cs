// Stand-in for UnityEngine (Unity engine core): Transform hierarchy with local and world positions, RectTransform.
using System;
using System.Collections;
using System.Collections.Generic;

namespace UnityEngine
{
	public enum Space { World, Self }

	public class Transform : Component, IEnumerable
	{
		internal Transform parent_;
		internal readonly List<Transform> children = new List<Transform>();
		public Vector3 localPosition { get; set; }
		public Quaternion localRotation { get; set; } = Quaternion.identity;
		public Vector3 localScale { get; set; } = Vector3.one;
		public Transform parent { get => parent_; set => SetParent(value); }
		public Transform root { get { Transform t = this; while (t.parent_ != null) t = t.parent_; return t; } }
		public void SetParent(Transform p) => SetParent(p, true);
		public void SetParent(Transform p, bool worldPositionStays)
		{
			if (ReferenceEquals(p, parent_)) return;
			if (p != null && p.IsChildOf(this)) { Debug.LogError("Setting the parent of a transform which would create a cycle."); return; }
			Vector3 wp = position; Quaternion wr = rotation; Vector3 ws = lossyScale;
			bool was = gameObject.activeInHierarchy;
			var scene = root.gameObject.sceneData;
			parent_?.children.Remove(this);
			parent_ = p;
			p?.children.Add(this);
			if (worldPositionStays)
			{
				position = wp; rotation = wr;
				if (p != null) { Vector3 ps = p.lossyScale; localScale = new Vector3(ps.x != 0 ? ws.x / ps.x : 0, ps.y != 0 ? ws.y / ps.y : 0, ps.z != 0 ? ws.z / ps.z : 0); } else localScale = ws;
			}
			if (p == null) gameObject.sceneData = scene;
			if (was != gameObject.activeInHierarchy) StandIn.Engine.ActiveChanged(gameObject, !was);
		}
		public Vector3 position
		{
			get => parent_ == null ? localPosition : parent_.TransformPoint(localPosition);
			set => localPosition = parent_ == null ? value : parent_.InverseTransformPoint(value);
		}
		public Quaternion rotation
		{
			get => parent_ == null ? localRotation : parent_.rotation * localRotation;
			set => localRotation = parent_ == null ? value : Quaternion.Inverse(parent_.rotation) * value;
		}
		public Vector3 lossyScale => parent_ == null ? localScale : Vector3.Scale(parent_.lossyScale, localScale);
		public Vector3 eulerAngles { get => rotation.eulerAngles; set => rotation = Quaternion.Euler(value); }
		public Vector3 localEulerAngles { get => localRotation.eulerAngles; set => localRotation = Quaternion.Euler(value); }
		public Vector3 forward { get => rotation * Vector3.forward; set => rotation = Quaternion.LookRotation(value); }
		public Vector3 up { get => rotation * Vector3.up; set => rotation = Quaternion.FromToRotation(Vector3.up, value); }
		public Vector3 right { get => rotation * Vector3.right; set => rotation = Quaternion.FromToRotation(Vector3.right, value); }
		public Vector3 TransformPoint(Vector3 p) { Vector3 l = localRotation * Vector3.Scale(localScale, p) + localPosition; return parent_ == null ? l : parent_.TransformPoint(l); }
		public Vector3 InverseTransformPoint(Vector3 p)
		{
			Vector3 local = parent_ == null ? p : parent_.InverseTransformPoint(p);
			local = Quaternion.Inverse(localRotation) * (local - localPosition);
			return new Vector3(localScale.x != 0 ? local.x / localScale.x : 0, localScale.y != 0 ? local.y / localScale.y : 0, localScale.z != 0 ? local.z / localScale.z : 0);
		}
		public Vector3 TransformDirection(Vector3 d) => rotation * d;
		public void Rotate(Vector3 euler, Space relativeTo = Space.Self) { Quaternion q = Quaternion.Euler(euler); if (relativeTo == Space.Self) localRotation = localRotation * q; else rotation = q * rotation; }
		public void Rotate(Vector3 axis, float angle, Space relativeTo = Space.Self) { Quaternion q = Quaternion.AngleAxis(angle, axis); if (relativeTo == Space.Self) localRotation = localRotation * q; else rotation = q * rotation; }
		public void RotateAround(Vector3 point, Vector3 axis, float angle) { Quaternion q = Quaternion.AngleAxis(angle, axis); position = point + q * (position - point); rotation = q * rotation; }
		public void LookAt(Transform target) => LookAt(target.position, Vector3.up);
		public void LookAt(Vector3 worldPosition) => LookAt(worldPosition, Vector3.up);
		public void LookAt(Vector3 worldPosition, Vector3 worldUp) { Vector3 d = worldPosition - position; if (d.sqrMagnitude > 0f) rotation = Quaternion.LookRotation(d, worldUp); }
		public Transform Find(string path) => Find(path, gameObject.placeholder);
		/// <summary>grow: a part that isn't there is added as a placeholder child, as a placeholder stands for a prefab or scene object that holds it.</summary>
		internal Transform Find(string path, bool grow)
		{
			Transform t = this;
			foreach (string part in path.Split('/'))
			{
				Transform next = null;
				foreach (Transform c in t.children) if (c.gameObject.name == part) { next = c; break; }
				if (next == null && grow) next = StandIn.Engine.PlaceholderChild(t, part);
				if (next == null) return null;
				t = next;
			}
			return t;
		}
		public bool IsChildOf(Transform p) { for (Transform t = this; t != null; t = t.parent_) if (t == p) return true; return false; }
		public int GetSiblingIndex() => parent_ == null ? StandIn.Engine.RootIndex(gameObject) : parent_.children.IndexOf(this);
		/// <summary>
		/// On a root transform this returns without effect, while Unity reorders root objects
		/// within their scene.
		/// </summary>
		public void SetSiblingIndex(int i) { if (parent_ == null) return; parent_.children.Remove(this); parent_.children.Insert(Mathf.Clamp(i, 0, parent_.children.Count), this); }
		public void SetAsFirstSibling() => SetSiblingIndex(0);
		public void SetAsLastSibling() { if (parent_ != null) SetSiblingIndex(parent_.children.Count); else StandIn.Engine.MoveToEnd(gameObject); }
		public IEnumerator GetEnumerator() => children.ToArray().GetEnumerator();
	}

	public class RectTransform : Transform
	{
		public Vector2 anchorMin { get; set; } = new Vector2(0.5f, 0.5f);
		public Vector2 anchorMax { get; set; } = new Vector2(0.5f, 0.5f);
		public Vector2 pivot { get; set; } = new Vector2(0.5f, 0.5f);
		public Vector2 sizeDelta { get; set; } = new Vector2(100f, 100f);
		/// <summary>
		/// Anchors are ignored, and the anchored position is taken as the plain local position, so
		/// offsetMin and offsetMax below are measured from it as well. Unity measures these from
		/// the anchor reference points in the parent rectangle, and the results only agree when
		/// that point is the parent's pivot.
		/// </summary>
		public Vector2 anchoredPosition { get => (Vector2)localPosition; set => localPosition = new Vector3(value.x, value.y, localPosition.z); }
		public Vector3 anchoredPosition3D { get => localPosition; set => localPosition = value; }
		public Vector2 offsetMin { get => anchoredPosition - Vector2.Scale(sizeDelta, pivot); set { Vector2 d = value - offsetMin; sizeDelta -= d; anchoredPosition += Vector2.Scale(d, Vector2.one - pivot); } }
		public Vector2 offsetMax { get => anchoredPosition + Vector2.Scale(sizeDelta, Vector2.one - pivot); set { Vector2 d = value - offsetMax; sizeDelta += d; anchoredPosition += Vector2.Scale(d, pivot); } }
		/// <summary>
		/// The size comes from sizeDelta alone, which matches Unity only when anchorMin equals
		/// anchorMax; for stretched anchors Unity adds the parent's size times the anchor spread.
		/// </summary>
		public Rect rect => new Rect(-pivot.x * sizeDelta.x, -pivot.y * sizeDelta.y, sizeDelta.x, sizeDelta.y);
	}
}
