/*
 * On press, spawns the help overlay prefab and hands it this button's HelpScreen and this object's
 * parent transform.
 */
using UnityEngine;
using UnityEngine.UI;

public sealed class Pop_Scene_HelpButton : MonoBehaviour
{
    [SerializeField] private HelpScreen helpScreen;


    [SerializeField] private Button button;
    [SerializeField] private Pop_HelpOverlay overlayPrefab;

    private void Start()
    {
        UIHelper.AddButton(button, ButtonPressed);
    }

    void ButtonPressed(GameObject go)
    {
        // Each press creates a new overlay instance.
        var instance = Instantiate(overlayPrefab);
        instance.InitFromButton(helpScreen, transform.parent);
    }
}
