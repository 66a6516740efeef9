/*
 * Base for every facade: keeps the object passed to the constructor and returns it as Target. The
 * private field is never reassigned.
 */
using CYDAVIK.FacadeService.V1.Interfaces;

namespace CYDAVIK.FacadeService.V1.Core
{
    public abstract class Facade : IFacade
    {
        #region Implementation of IFacade
        public object Target
        {
            get { return _target; }
        }
        #endregion

        protected Facade(object target)
        {
            _target = target;
        }

        private object _target;
    }
}
