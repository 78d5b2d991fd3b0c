using  UnityEngine;
using  System.Collections.Generic;

/// <summary>
/// Plays background music tracks.
/// </summary>
public class MusicPlayer : MonoBehaviour
{
    public AudioClip m_Theme, m_A, m_B, m_C, m_D;
    public float m_VolumeScale;

    private static MusicPlayer m_Component = null;
    private Track m_CurrentTrack, m_PreviousTrack;
    private float m_Volume;
    private Dictionary<Track, AudioClip> m_Clips;
    private AudioSource m_AudioSource;

    public Track currentTrack
    {
        set
        {
        }
    }

    private float volume
    {
        set
        {
        }
    }

    /// <summary>
    /// Called when the object is created.
    /// </summary>
    private void Awake() { }

    /// <summary>
    /// Called when the object is activated.
    /// </summary>
    private void Start() { }

    /// <summary>
    /// Plays the current background music track.
    /// </summary>
    public void Play() { }

    public void Stop() { }

    public void Pause() { }

    /// <summary>
    /// Values are fixed explicitly with None at zero, so a Track field left at its default means no
    /// track, and the numbers stay put if members are reordered.
    /// </summary>
    public enum Track : int
    {
        None = 0,
        Theme = 1,
        A = 2,
        B = 3,
        C = 4,
        D = 5,
    }
}
