/*
 * Declares an info bar component holding a NewTopMenuPage reference, a container and its picture,
 * an InfoMessage array, a NuiText array and a float m_NextPosX.
 */
using  UnityEngine;

/// <summary>
/// UI component that displays informational messages in a scrolling info bar.
/// </summary>
public class InfoBar : CustomMonoBehaviour
{
    private NewTopMenuPage m_MenuPage;
    private NuiContainer m_Container;
    private NuiPicture m_InfoBarPicture;
    private InfoMessage[] m_InfoMessages;
    private NuiText[] m_InfoTextControls;
    private float m_NextPosX;

    protected virtual void Start()
    {
    }

    public virtual void Enable()
    {
    }

    public virtual void Disable()
    {
    }

    private void Create()
    {
    }

    private void Refresh()
    {
    }

    /// <summary>
    /// A struct, so storing it copies the string reference and colour; both constructors chain to
    /// this() to default every field first.
    /// </summary>
    private struct InfoMessage
    {
        public string m_String;
        public Color m_Colour;

        public InfoMessage(string s, Color c) : this()
        {
        }

        public InfoMessage(string s) : this()
        {
        }
    }
}
