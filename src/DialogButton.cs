/*
 * Tells subscribers of its event which object was pressed.
 */
using UnityEngine;

public class DialogButton : MonoBehaviour
{
    public event Action<GameObject> TouchDown_Click_Event;

    void OnMouseDown()
    {
        TouchDown_Click_Event?.Invoke(gameObject);
    }
}
