/*
 * Holds a dictionary from Clip values to AudioClips, an AudioSource and a volume scale used by
 * Play.
 */
using UnityEngine;
using System.Collections.Generic;

public class UIAudio : MonoBehaviour
{
  public enum Clip
  {
    /// <summary>
    /// None has no matching AudioClip field.
    /// </summary>
    None,
    DefaultSelect,
    DefaultBack,
    DefaultLocked,
  }

  public AudioClip m_DefaultSelect;
  public AudioClip m_DefaultBack;
  public AudioClip m_DefaultLocked;
  /// <summary>
  /// A value of 1.0 is full scale.
  /// </summary>
  public float m_VolumeScale = 1.0f;

  static UIAudio m_Component = null;
  Dictionary<Clip, AudioClip> m_Clips;
  AudioSource m_AudioSource;

  void Start()
  {
  }

  public void Play(Clip clip)
  {
  }
}
