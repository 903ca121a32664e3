// Collections of the Solvonex controls: each tells its owning component when its content changes.
using System;
using System.Collections;
using Solvonex.Interfaces;

namespace Solvonex.Classes
{
    //---------------------------------------------------------------------------
    public abstract class CollectionBase : System.Collections.CollectionBase
    {
        protected CollectionBase(IComponentBase componentBase)
        {
            ComponentBase = componentBase;
        }
        protected IComponentBase ComponentBase { get; }
        protected virtual string GetPlugInTitle() { return GetType().Name; }
        protected virtual string GetPlugInClassName() { return null; }
        public virtual void Reset() { Clear(); }
        //---------------------------------------------------------------------------
        protected override void OnInsertComplete(int index, object value)
        {
            if (value is PlotObject o) o.Owner = ComponentBase;
            ComponentBase?.Changed();
        }
        protected override void OnSetComplete(int index, object oldValue, object newValue) { OnInsertComplete(index, newValue); }
        protected override void OnRemoveComplete(int index, object value) { ComponentBase?.Changed(); }
        protected override void OnClearComplete() { ComponentBase?.Changed(); }
    }
    //---------------------------------------------------------------------------
    public class ObjectCollection<T> : CollectionBase where T : class
    {
        public ObjectCollection(IComponentBase componentBase) : base(componentBase) { }
        public T this[int index] { get { return (T)List[index]; } }
        public int Add(T value) { return List.Add(value); }
    }
    //---------------------------------------------------------------------------
    public class PlotChannelCollection : ObjectCollection<PlotChannelBase>
    {
        public PlotChannelCollection(IComponentBase componentBase) : base(componentBase) { Trace = new TraceList(this); }
        public TraceList Trace { get; }

        // The channels that are traces, indexed among themselves.
        public class TraceList
        {
            private readonly PlotChannelCollection owner;
            internal TraceList(PlotChannelCollection owner) { this.owner = owner; }
            public PlotChannelTrace this[int index]
            {
                get
                {
                    foreach (object o in owner)
                        if (o is PlotChannelTrace t && index-- == 0) return t;
                    throw new ArgumentOutOfRangeException(nameof(index));
                }
            }
        }
    }
}
