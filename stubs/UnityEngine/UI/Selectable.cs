// Stand-in for Unity's UI Selectable.
namespace UnityEngine.UI
{
    public class Selectable : Component
    {
        public bool interactable { get; set; } = true;
    }
}
