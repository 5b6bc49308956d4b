using UnityEngine;

// Marks the pause dialog.
public class PauseScript : MonoBehaviour
{
}
