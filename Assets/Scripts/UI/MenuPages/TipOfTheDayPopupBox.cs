/*
 * An empty component that adds nothing to the object holding it.
 */
using UnityEngine;

public class TipOfTheDayPopupBox : MonoBehaviour
{
}
