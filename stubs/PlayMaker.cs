// Stand-in for the PlayMaker plug-in: only the members that are called.
using System;

namespace HutongGames.PlayMaker
{
    public class ActionCategoryAttribute : Attribute { public ActionCategoryAttribute(string category) { } }
    public class TooltipAttribute : Attribute { public TooltipAttribute(string text) { } }

    public class FsmString { public string Value; }
    public class FsmInt { public int Value; }

    public abstract class FsmStateAction
    {
        public bool Finished;
        public virtual void OnEnter() { }
        public void Finish() { Finished = true; }
    }
}
