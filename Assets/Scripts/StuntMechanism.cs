/*
 * An empty component that adds no fields, messages or behaviour.
 */
using UnityEngine;

public class StuntMechanism : MonoBehaviour
{
}
