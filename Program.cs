using System;
using UnityEngine;
using HutongGames.PlayMaker;
using HutongGames.PlayMaker.Actions;

class Program
{
	public static AddHealthBarToChara Scene(float x, float y)
	{
		new GameObject { tag = "MainCamera" }.AddComponent<Camera>();
		new GameObject { tag = "HealthBarRoot" };
		GameObject prefab = new GameObject();
		prefab.AddComponent<UISprite>();
		prefab.AddComponent<ObjPosToUIPos>();
		AddHealthBarToChara chara = new GameObject().AddComponent<AddHealthBarToChara>();
		chara.m_healBarPrefab = prefab;
		chara.m_top = chara.transform;
		chara.m_top.position = new Vector3(x, y, 0);
		GameObject.Frame();
		return chara;
	}

	public static SaveDataToCloud Save(object data, int slot, bool resolveOnServer)
	{
		SaveDataToCloud action = new SaveDataToCloud
		{
			Fsm = new Fsm(),
			dataToSave = new FsmVar { value = data },
			slot = new FsmInt { Value = slot },
			resolveConflictsOnServer = new FsmBool { Value = resolveOnServer },
			OnSuccess = new FsmEvent(),
			OnError = new FsmEvent()
		};
		// Callers read Fsm.LastEvent and Finished right after this call, with no later frame.
		action.OnEnter();
		return action;
	}

	static void Main()
	{
		AddHealthBarToChara chara = Scene(100, 50);
		Console.WriteLine($"bar x: {chara.m_healthBar.transform.localPosition.x}");
		chara.DestoryHealthBar();
		AdmobHolder ads = new GameObject().AddComponent<AdmobHolder>();
		ads.AdUnitID = "banner";
		ads.AdIntertitialID = "interstitial";
		ads.RequestBanner();
		ads.showBanner();
		ads.RequestInterstitial();
		ads.showInterstitial();
		Console.WriteLine($"banner shown: {ads.bannerView.shown}, interstitial: {ads.interstitial.shown}");
		SaveDataToCloud save = Save("score 120", 0, false);
		Console.WriteLine($"saved: {save.Fsm.LastEvent == save.OnSuccess}");
	}
}
