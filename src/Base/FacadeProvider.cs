using CYDAVIK.FacadeService.V1.Interfaces;

namespace CYDAVIK.FacadeService.V1.Core
{
    /// <summary>
    /// Makes the facade for a target of type T.
    /// </summary>
    public abstract class FacadeProvider<T>
    {
        public abstract IFacade Create(T target);
    }
}
