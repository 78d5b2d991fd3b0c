//
// NuiFlowingText.cs
//

using UnityEngine;

public class NuiFlowingText : NuiMultilineText
{
    /// <summary>
    /// The text exactly as it was last set. lineCount measures this copy, not what the base class
    /// holds.
    /// </summary>
    protected string    m_UnalteredText;
    protected float     m_Width;

    public NuiFlowingText()
    {
    }

    /// <summary>
    /// Stores the raw text before handing it to the base class, whose setter flags the text as
    /// changed.
    /// </summary>
    public override string text
    {
        set
        {
            m_UnalteredText = value;
            base.text = value;
        }
    }

    /// <summary>
    /// Routes through text, so m_UnalteredText stays in step.
    /// </summary>
    public string labelText
    {
        set
        {
            text = value;
        }
    }

    public float width
    {
        set
        {
            m_Width = value;
        }
    }

    // The lines the text takes when flowed into its width; with no font sheet
    // every character is as wide as the text's scale
    public int lineCount
    {
        get
        {
            if (string.IsNullOrEmpty(m_UnalteredText))
            {
                return 0;
            }
            int lines = 0;
            foreach (string paragraph in m_UnalteredText.Split('\n'))
            {
                // Starts one space below zero so that the first word's leading space cancels out.
                // With scale 1, after "ab" lineWidth is -1 + 1 + 2 = 2.
                float lineWidth = -m_Scale.x;
                lines++;
                foreach (string word in paragraph.Split(' '))
                {
                    float wordWidth = word.Length * m_Scale.x;
                    // A word that would carry the line past m_Width starts a new line, but never
                    // on an empty line, so an overlong first word still takes a single line. For
                    // example, with width 5 and scale 1, "ab cd" gives 2 + 1 + 2 = 5, which is not
                    // over 5, so it stays on one line.
                    if (lineWidth > 0 && lineWidth + m_Scale.x + wordWidth > m_Width)
                    {
                        lines++;
                        lineWidth = wordWidth;
                    }
                    else
                    {
                        lineWidth += m_Scale.x + wordWidth;
                    }
                }
            }
            return lines;
        }
    }

    /// <summary>
    /// Gets a string id from Properties, looks up its text with TextHandler, then sets it through
    /// text.
    /// </summary>
    public void Localise(string section, string key)
    {
        text = Dravevia.TextHandler.GetString(Properties.StringValue(section, key));
    }

    /// <summary>
    /// Keeps the flow width in step with the control's size; setting size alone leaves width
    /// unchanged.
    /// </summary>
    public void Size(Vector2 size)
    {
        this.size = size;
        width = size.x;
    }

    protected override void Sync()
    {
    }

    protected void Init(float width, string text, Vector2 scale, Color colour, float depth)
    {
    }
}
