/*
 * A component declaring nothing, so an instance has no behaviour of its own.
 */
using UnityEngine;

public class ComingSoonPopupBox : MonoBehaviour
{
}
