/*
 * Holds the linear gauge's pointers in a typed list over the base collection, so callers add, find
 * and index PointerGaugeLinear items without casts. Reset puts the collection back to a single
 * default pointer, and GetMaxScaleOverlap scans the visible pointers to find how far any of them
 * overlaps the scale.
 */
using System;
using System.Collections;
using System.Collections.Generic;

using Solvonex.Interfaces;
using Solvonex.Classes;

namespace Solvonex.Classes
{
	//---------------------------------------------------------------------------
    public class PointerGaugeLinearCollection : CollectionBase
    {
        protected override string GetPlugInTitle()
        {
            return "Pointer Collection";
        }
        /// <summary>
        /// Returns the fully qualified name of the editor plug-in class as a fixed string.
        /// </summary>
        protected override string GetPlugInClassName()
        {
            return "Solvonex.Design.PointerGaugeLinearCollectionEditorPlugIn";
        }
		//---------------------------------------------------------------------------
        public PointerGaugeLinearCollection() : base(null)
		{
		}
		//---------------------------------------------------------------------------
        public PointerGaugeLinearCollection(IComponentBase componentBase) : base(componentBase)
		{
		}
        //---------------------------------------------------------------------------
        public new PointerGaugeLinear this[int index]
        {
            // The "as" cast yields null rather than throwing if the stored item is not a
            // PointerGaugeLinear.
            get { return  List[index] as PointerGaugeLinear; }
            set { List[index] = value; }
        }
        //---------------------------------------------------------------------------
        public void CopyTo(PointerGaugeLinear[] array, int index)
        {
            ((ICollection)this).CopyTo(array, index);
        }
        //---------------------------------------------------------------------------
        public int Add(PointerGaugeLinear value)
        {
            return List.Add(value);
        }
        //---------------------------------------------------------------------------
        public void Insert(int index, PointerGaugeLinear value)
        {
            List.Insert(index, value);
        }
        //---------------------------------------------------------------------------
        public void Remove(PointerGaugeLinear value)
        {
            List.Remove(value);
        }
        //---------------------------------------------------------------------------
        public int IndexOf(PointerGaugeLinear value)
        {
            return List.IndexOf(value);
        }
        //---------------------------------------------------------------------------
        public bool Contains(PointerGaugeLinear value)
        {
            return List.Contains(value);
        }
		//---------------------------------------------------------------------------
		public override void Reset()
		{
			// Clearing first means the collection ends with exactly one freshly constructed
			// pointer, not the default added after old ones.
			Clear();
			this.Add(new PointerGaugeLinear());
		}
        //---------------------------------------------------------------------------
        public int GetMaxScaleOverlap(ScaleDisplay display)
        {
            // Starting at 0 means an empty collection, or one whose pointers are all hidden,
            // returns 0, and negative overlaps never lower the result.
            int max = 0;
            foreach (PointerGaugeLinear pointer in this)
            { 
                // Hidden pointers are skipped, so with visible overlaps 3 and 7 and a hidden 10,
                // the result is 7.
                if ((pointer.Visible)&&(pointer.GetScaleOverlap(display) > max))
                    max = pointer.GetScaleOverlap(display);
            }
            return max;
        }
	}
}
