/*
 * Cycles this object's mesh colour red, yellow, green, advancing one step per frame in which the
 * touch detector reports it touched.
 */
using UnityEngine;

public class RayTestMarker : BaseObject
{
    private int _idx;
    
    private Color[] _colours = { Color.red, Color.yellow, Color.green };

    private Material _material;

    protected override void CustomStart()
    {
        base.CustomStart();
        _material = GetComponent<MeshRenderer>().material;
        _material.color = _colours[_idx];
        Debug.Log(_gameObject.name);
    }

    protected override void CustomUpdate()
    {
        base.CustomUpdate();
        if (ClickAndTouchDetective.Instance.WasObjectTouched(_gameObject))
        {
            // Wraps past green to 0, so the third touch returns to red.
            if (++_idx == _colours.Length) _idx = 0;
            _material.color = _colours[_idx];
        }
    }
}
