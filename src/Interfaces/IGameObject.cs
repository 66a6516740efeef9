/*
 * Facade contract over a Unity GameObject: own and inherited activity, whether it still exists,
 * component lookup on the object or its descendants in generic and Type forms, destroy and
 * activate.
 */
using CYDAVIK.FacadeService.V1.Interfaces;

namespace CYDAVIK.FacadeService.Unity.V1.Interfaces
{
    public interface IGameObject : IFacade
    {
        bool ActiveSelf { get; }
        bool ActiveInHierarchy { get; }
        bool Exists { get; }
        T GetComponent<T>();
        object GetComponent(System.Type type);
        T GetComponentInChildren<T>();
        object GetComponentInChildren(System.Type type);
        T[] GetComponents<T>();
        object[] GetComponents(System.Type type);
        T[] GetComponentsInChildren<T>();
        object[] GetComponentsInChildren(System.Type type);
        void Destroy();
        void SetActive(bool active);
    }
}
