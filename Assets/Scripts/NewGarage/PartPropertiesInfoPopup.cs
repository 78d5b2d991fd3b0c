/*
 * A component offering an InfoClicked event for others to subscribe to.
 */
using UnityEngine;

public class PartPropertiesInfoPopup : MonoBehaviour
{
	public event System.Action InfoClicked;
}
