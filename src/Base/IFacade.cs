namespace CYDAVIK.FacadeService.V1.Interfaces
{
    /// <summary>
    /// An engine-neutral wrapper around one target object.
    /// </summary>
    public interface IFacade
    {
        object Target { get; }
    }
}
