/*
 * Unity component whose CanForward check always returns true; its Update, Start and constructor
 * are empty.
 */
using UnityEngine;
using DG.Tweening;

public class RaycastForwarder : MonoBehaviour
{
  public bool CanForward()
  {
      return true;
  }

  private void Update()
  {
  }

  void Start()
  {
  }

  public RaycastForwarder()
  {
  }
}
