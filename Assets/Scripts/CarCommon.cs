/*
 * Holds references to a blob and a dynamic CarShadowProjector, beside a static self reference and
 * a GameObject slot.
 */
using UnityEngine;

public class CarCommon : MonoBehaviour
{
	private static CarCommon m_Component;
	
	public CarShadowProjector m_BlobShadowProjector;
	
	public CarShadowProjector m_DynamicShadowProjector;

	private static GameObject m_GameObject = null;

	protected virtual void Start()
	{
	}
}
