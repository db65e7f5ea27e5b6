// Stands in for the CAD host's Bentley.DgnPlatformNET: a model as a list of elements, and the element agenda.
using System;
using System.Collections.Generic;
using System.Runtime.InteropServices;
using Bentley.CifNET.GeometryModel.SDK.Edit;

namespace Bentley.DgnPlatformNET
{
    public struct ElementId
    {
        internal long Value;

        public ElementId(ref long value)
        {
            Value = value;
        }
    }

    public class Element
    {
        internal long Id;
        internal AlignmentEdit Alignment;
    }

    public class DgnModel
    {
        internal ModelElementsCollection Elements = new ModelElementsCollection();

        public DgnModel GetDgnModel()
        {
            return this;
        }

        public Element FindElementById(ElementId id)
        {
            return Elements.Find(e => e.Id == id.Value);
        }

        public ModelElementsCollection GetGraphicElements()
        {
            return Elements;
        }

        public IntPtr GetNative()
        {
            return GCHandle.ToIntPtr(GCHandle.Alloc(this));
        }
    }

    public class ModelElementsCollection : List<Element>
    {
    }

    public enum ModifyElementSource
    {
        Unknown
    }

    public class ElementAgenda : List<Element>
    {
        public ModifyElementSource Source;

        public void Insert(Element element, bool option)
        {
            Add(element);
        }
    }
}
