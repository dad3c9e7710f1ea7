using System.Text;
using GooglePlayGames;
using UnityEngine;
using Xunit;

public class Tests
{
	[Fact]
	public void HealthBarFollowsAndIsRemoved()
	{
		var chara = Program.Scene(30, -20);
		var bar = chara.m_healthBar.transform;
		Assert.Equal(new Vector3(30, -20, 0), bar.localPosition);
		Assert.Equal(new Vector3(1, 1, 1), bar.localScale);
		chara.DestoryHealthBar();
		Assert.DoesNotContain(bar.gameObject, GameObject.scene);
	}

	[Fact]
	public void BannerShowsAndUnloadedInterstitialDoesNot()
	{
		var ads = new GameObject().AddComponent<AdmobHolder>();
		ads.AdUnitID = "banner";
		ads.AdIntertitialID = "";
		ads.RequestBanner();
		ads.showBanner();
		ads.RequestInterstitial();
		ads.showInterstitial();
		Assert.True(ads.bannerView.shown);
		Assert.False(ads.interstitial.shown);
	}

	[Theory]
	[InlineData(0, true, "server")]
	[InlineData(1, false, "本地")]
	[InlineData(4, false, "server")]
	public void SaveResolvesConflictOrFails(int slot, bool resolveOnServer, string held)
	{
		// Seeding the slot from a different device forces OnStateConflict. Slot 4 is outside the
		// stub's 0 to 3 range, so that save fails and "server" stays in the slot.
		PlayGamesPlatform.Instance.slots[slot] = ("other device", Encoding.UTF8.GetBytes("server"));
		var save = Program.Save("本地", slot, resolveOnServer);
		Assert.Same(slot < 4 ? save.OnSuccess : save.OnError, save.Fsm.LastEvent);
		Assert.Equal(held, Encoding.UTF8.GetString(PlayGamesPlatform.Instance.slots[slot].data));
		Assert.True(save.Finished);
	}
}
