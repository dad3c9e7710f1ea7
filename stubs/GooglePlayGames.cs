// Stand-in for Google Play Games cloud save: slots in memory, no sign-in or server.
using System.Collections.Generic;

namespace GooglePlayGames
{
	public interface OnStateLoadedListener
	{
		byte[] OnStateConflict(int slot, byte[] localData, byte[] serverData);
		void OnStateSaved(bool success, int slot);
	}

	public class PlayGamesPlatform
	{
		public static PlayGamesPlatform Instance = new PlayGamesPlatform();
		public string device = "this device";
		public Dictionary<int, (string device, byte[] data)> slots = new();

		/// <summary>
		/// The listener is called before this returns; the real platform answers asynchronously.
		/// </summary>
		public void UpdateState(int slot, byte[] data, OnStateLoadedListener listener)
		{
			if (slot < 0 || slot > 3)
			{
				listener.OnStateSaved(false, slot);
				return;
			}
			if (slots.TryGetValue(slot, out var held) && held.device != device)
				data = listener.OnStateConflict(slot, data, held.data);
			slots[slot] = (device, data);
			listener.OnStateSaved(true, slot);
		}
	}
}
