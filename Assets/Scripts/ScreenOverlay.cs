/*
 * A component with no members, so attaching it changes no behaviour.
 */
using UnityEngine;

public class ScreenOverlay : MonoBehaviour
{
}
