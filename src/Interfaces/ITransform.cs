/*
 * Facade contract over a Unity Transform: name, parent and children as facades, sibling index, a
 * slash-joined path from the root, and re-parenting from either the child's or the parent's side.
 */
using System.Collections.Generic;
using CYDAVIK.FacadeService.V1.Interfaces;

namespace CYDAVIK.FacadeService.Unity.V1.Interfaces
{
    public interface ITransform : IFacade
    {
        string Name { get; set; }
        ITransform Parent { get; }
        int ChildCount { get; }
        IEnumerable<ITransform> Children { get; }
        void AddAsChild(ITransform transform);
        void AddAsChild(ITransform transform, bool worldPositionStays);
        string GetHierarchy();
        int GetSiblingIndex();
        void SetParent(ITransform transform);
        void SetParent(ITransform transform, bool worldPositionStays);
    }
}
