/*
 * Spawns a health bar for this character under the object tagged HealthBarRoot and keeps its
 * UISprite. It then points the bar's ObjPosToUIPos at the main camera and m_top, so the bar
 * follows the character on screen. DestoryHealthBar relies on Start having run first.
 */
using UnityEngine;

public class AddHealthBarToChara : MonoBehaviour {

	public   GameObject		m_healBarPrefab;												// 生命值血條
	public   Transform 		m_top;															// 生命值血條位置
	public   UISprite 		m_healthBar;													// 生命值UISprite

	// Use this for initialization
	void Start () 
	{
		GameObject ins								= Instantiate(m_healBarPrefab) as GameObject;		// 產生 生命值血條
		ins.transform.parent						= GameObject.FindGameObjectWithTag("HealthBarRoot").transform;
		// Reset after reparenting, so the bar uses the root's scale.
		ins.transform.localScale					= new Vector3(1,1,1);

		m_healthBar									= ins.GetComponent<UISprite>();

		// 定位用
		ObjPosToUIPos 	objPosToUIPos 				= ins.GetComponent<ObjPosToUIPos>();
		objPosToUIPos.sceneCamera 					= GameObject.FindGameObjectWithTag( "MainCamera" ).GetComponent<Camera>();
		objPosToUIPos.target 						= m_top;
	}
	
	// Update is called once per frame
	void Update () 
	{

	}

	void OnDestory () 
	{

	}

	//---------------------------------
	//  -- 以下 methond
	//--------------------------------- 
	public void DestoryHealthBar()
	{
		// Removes only the spawned bar, not this character.
		Destroy (m_healthBar.gameObject);
	}
}
