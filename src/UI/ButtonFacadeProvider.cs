/*
 * Creates a ButtonFacade, which hooks the button's click listener at once; a null or destroyed
 * Button gives null instead.
 */
using CYDAVIK.FacadeService.V1.Core;
using CYDAVIK.FacadeService.V1.Interfaces;
using UnityEngine.UI;

namespace CYDAVIK.FacadeService.Unity.V1.Core.UI
{
    public class ButtonFacadeProvider : FacadeProvider<Button>
    {
        #region Class Overrides: FacadeProvider<Button>
        public override IFacade Create(Button facadedTarget)
        {
            if (facadedTarget != null)
            {
                return new ButtonFacade(facadedTarget);
            }

            return null;
        }
        #endregion
    }
}
