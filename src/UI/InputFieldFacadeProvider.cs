/*
 * Creates an InputFieldFacade, which subscribes to the field's events immediately, and returns
 * null for a null or destroyed InputField.
 */
using CYDAVIK.FacadeService.V1.Core;
using CYDAVIK.FacadeService.V1.Interfaces;
using UnityEngine.UI;

namespace CYDAVIK.FacadeService.Unity.V1.Core.UI
{
    public class InputFieldFacadeProvider : FacadeProvider<InputField>
    {
        #region Implementation of IFacadeProvider
        public override IFacade Create(InputField facadedTarget)
        {
            if (facadedTarget != null)
            {
                return new InputFieldFacade(facadedTarget);
            }

            return null;
        }
        #endregion
    }
}
