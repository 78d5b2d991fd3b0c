/*
 * A TriggerCollider subclass whose constructor, Start and OnTriggerEnter overrides all have empty
 * bodies.
 */
using UnityEngine;

public class BarrelRollCollider : TriggerCollider
{
    public BarrelRollCollider()
	{}

	// Pseudo Lifecyle

    protected override void Start()
    {}

	// Physics interaction

	protected override void OnTriggerEnter(Collider c)
	{}

}
