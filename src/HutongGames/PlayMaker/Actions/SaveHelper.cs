/*
 * Adapts the Play Games listener to a single save call: SaveState stores the callback and passes
 * the bytes on, and OnStateSaved forwards the reply to that callback.
 */
using System;
using GooglePlayGames;

namespace HutongGames.PlayMaker.Actions
{
	public class SaveHelper : OnStateLoadedListener
	{
		private bool resolveOnServer;
		private Action<bool, int> onSaved;

		public SaveHelper(bool resolveConflictsOnServer) { resolveOnServer = resolveConflictsOnServer; }

		public void SaveState(byte[] data, int slot, Action<bool, int> onSaved)
		{
			this.onSaved = onSaved;
			PlayGamesPlatform.Instance.UpdateState(slot, data, this);
		}

		/// <summary>
		/// The returned array is what gets stored.
		/// </summary>
		public byte[] OnStateConflict(int slot, byte[] localData, byte[] serverData) { return resolveOnServer ? serverData : localData; }

		public void OnStateSaved(bool success, int slot) { onSaved(success, slot); }
	}
}
