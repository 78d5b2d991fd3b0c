/*
 * A component that declares nothing, so attaching it adds no behaviour.
 */
using UnityEngine;

public class XpPopupBox : MonoBehaviour
{
}
