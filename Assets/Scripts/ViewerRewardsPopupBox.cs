/*
 * An empty component class with no fields, methods or events.
 */
using UnityEngine;

public class ViewerRewardsPopupBox : MonoBehaviour
{
}
