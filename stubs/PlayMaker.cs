// Stand-in for PlayMaker.
#pragma warning disable CS9113
using System;

namespace HutongGames.PlayMaker
{
	public class ActionCategoryAttribute(string name) : Attribute { }
	public class TooltipAttribute(string text) : Attribute { }
	public class RequiredFieldAttribute : Attribute { }
	public class UIHintAttribute(UIHint hint) : Attribute { }
	public enum UIHint { Variable }

	public class FsmVar
	{
		public object value;
		public object GetValue() { return value; }
	}

	public class FsmInt { public int Value; }
	public class FsmBool { public bool Value; }
	public class FsmEvent { }

	public class Fsm
	{
		public FsmEvent LastEvent;
		/// <summary>
		/// Only records the event; real PlayMaker sends it to trigger a state transition.
		/// </summary>
		public void Event(FsmEvent fsmEvent) { LastEvent = fsmEvent; }
	}

	public abstract class FsmStateAction
	{
		public Fsm Fsm;
		public bool Finished;
		public virtual void OnEnter() { }
		public void Finish() { Finished = true; }
	}
}
