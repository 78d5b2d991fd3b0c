/*
 * A component with no members and so no behaviour when attached.
 */
using UnityEngine;

public class DownloadStuntPopupBox : MonoBehaviour
{
}
