/*
 * A PlayMaker state action that writes an FSM variable's text to a numbered cloud save slot
 * through SaveHelper. OnEnter encodes the value as UTF-8 and hands it to a new helper, passing the
 * conflict flag and OnFinish as the callback. OnFinish then sends OnSuccess or OnError and ends
 * the action.
 */
using UnityEngine;
using HutongGames.PlayMaker;

namespace HutongGames.PlayMaker.Actions
{
	[ActionCategory("Google Play")]
	[Tooltip("Saves some data to the cloud")]
	public class SaveDataToCloud : FsmStateAction
	{
		[SerializeField]
		[RequiredField]
		[UIHint(UIHint.Variable)]
		[Tooltip("The information that you want to save.")]
		public FsmVar dataToSave;

		[RequiredField]
		[Tooltip("The slot that you want to save the information to.")]
		public FsmInt slot;

		[RequiredField]
		[Tooltip("A conflict happens when a device attempts to save state to the cloud but the data currently on the cloud was written by a different device.")]
		public FsmBool resolveConflictsOnServer;

		[RequiredField]
		[Tooltip("Event to call on Success")]
		public FsmEvent OnSuccess;

		[RequiredField]
		[Tooltip("Event to call on Error")]
		public FsmEvent OnError;
		
		public override void OnEnter()
		{	
			string data = dataToSave.GetValue().ToString();
			// Any value is saved as its ToString text.
			byte[] bytes = System.Text.Encoding.UTF8.GetBytes(data);

			// A new helper is built on every entry, so the current value of the conflict flag is
			// used each time.
			SaveHelper helper = new SaveHelper(resolveConflictsOnServer.Value);
			helper.SaveState(bytes, slot.Value, OnFinish);
		}

		public void OnFinish(bool success, int slot)
		{
			if(success)
				Fsm.Event(OnSuccess);
			else
				Fsm.Event(OnError);

			// Called after either event is sent, so the action ends whatever the outcome.
			Finish();
		}
	}
}
