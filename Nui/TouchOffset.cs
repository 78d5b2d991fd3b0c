//
// TouchOffset.cs
//
namespace Nui
{
    using UnityEngine;

    /// <summary>
    /// Serializable, so Unity can save it as part of a component's fields. It holds four edge
    /// amounts in the top, left, bottom, right order of the first constructor.
    /// </summary>
    [System.Serializable]
    public struct TouchOffset
    {
        public float m_Top;
        public float m_Left;
        public float m_Bottom;
        public float m_Right;

        /// <summary>
        /// The : this() call sets every field to zero before the body runs.
        /// </summary>
        public TouchOffset(float top, float left, float bottom, float right) : this()
        {
        }

        public TouchOffset(float all) : this()
        {
        }
    }
}
