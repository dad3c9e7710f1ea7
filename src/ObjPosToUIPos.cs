/*
 * Each LateUpdate, moves this object to target's screen position, shifted so the screen centre is
 * the origin.
 */
using UnityEngine;

public class ObjPosToUIPos : MonoBehaviour 
{
	
	private   Transform 	m_transform;
	public 	  Transform 	target;	
	public    Camera 		sceneCamera;
	
	
	void Awake () 
	{
		m_transform 	= gameObject.transform;
	}
	
	
	void LateUpdate ()
	{   
		if ( target != null && sceneCamera != null )
		{      
			//-- 設定座標
			Vector3 pos 	= sceneCamera.WorldToScreenPoint(target.transform.position);													 	
			pos.z 			= 0;
			// For example, x 600 on an 800-wide screen becomes 200.
			pos.x 			= pos.x - Screen.width * 0.5f;
			pos.y 			= pos.y - Screen.height * 0.5f;
			
			m_transform.localPosition = pos;
		}					
	}

}
