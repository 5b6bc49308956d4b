/*
 * Turns touch input and on-screen button presses into calls on the player's FPSController and
 * GunHanddle, and handles pausing and the gun-button panel. Each frame, a drag on the right half
 * of the screen aims and a touch on the left half moves, and then the static levelComplete flag
 * shows or hides the buttons. The zoom button steps through a three-press scope cycle held in
 * flags, which pause and Update can also reset. Awake fetches the components that Start and Update
 * then use.
 */
using System;
using UnityEngine;

[RequireComponent(typeof(FPSController))]
public class FPSInputController : MonoBehaviour
{
    /// <summary>
    /// Static, so it is shared by every instance; while it is false, Update hides the buttons every
    /// frame and drops the scope.
    /// </summary>
    public static bool levelComplete = true;

    private GunHanddle gunHanddle;
    private FPSController FPSmotor;

    public GameObject fireButton;
    public GameObject zoomButton;
    public GameObject pauseButton;
    public GameObject buttonsDialog;

    private PauseScript pauseDialog;

    /// <summary>
    /// Exactly one of these three flags is true at a time, and together they mark the step Zooming
    /// takes next.
    /// </summary>
    private bool zoomBool = true;
    private bool zoomInBool = false;
    private bool zoomOutBool = false;
    private bool pauseBool;

    /// <summary>
    /// True while the scope is up; Update reads it to call Zoom once when the level is not
    /// complete.
    /// </summary>
    private bool scopeBool;

    // Touch Input
    private TouchScreenVal touchMove; // Left side of screen
    private TouchScreenVal touchAim;

    #region Unity Functions

    void Start ()
    {
        fireButton.GetComponent<DialogButton>().TouchDown_Click_Event += ShootGun;
        zoomButton.GetComponent<DialogButton>().TouchDown_Click_Event += ZoomGun;
        pauseButton.GetComponent<DialogButton>().TouchDown_Click_Event += pauseGame;

        // GameObject.Find only finds active objects, so the dialog must start active; it is hidden
        // here until a pause.
        pauseDialog = GameObject.Find("PauseDialog").GetComponent<PauseScript>();
        pauseDialog.gameObject.SetActive(false);

        buttonsDialog = GameObject.Find("GunButtons");
        buttonsDialog.SetActive(true);

        Application.targetFrameRate = 60;

        // Move reads the left half and aim the right; integer division drops the odd pixel, e.g.
        // width 1081 gives 540.
        touchMove = new TouchScreenVal(new Rect(0, 0, Screen.width / 2, Screen.height));
        touchAim = new TouchScreenVal(new Rect(Screen.width / 2, 0, Screen.width - Screen.width / 2, Screen.height));
    }

    void Awake ()
    {
        FPSmotor = GetComponent<FPSController>();

        gunHanddle = GetComponent<GunHanddle> ();
    }

    void Update()
    {
        FPSmotor.Holdbreath(0);
        FPSmotor.Boost(1.4f);

        // Get Touch Input
        var aim = touchAim.OnDragDirection(true);

        FPSmotor.Aim(aim);

        var tm = touchMove.OnTouchDirection(false);

        FPSmotor.Move(new Vector3(tm.x, 0, tm.y));

        if (levelComplete) {
            buttonsDialog.SetActive(true);
        } else {
            buttonsDialog.SetActive(false);

            if (scopeBool) {
                // Clearing the flag before calling Zoom makes this run once rather than every
                // frame.
                scopeBool = false;
                gunHanddle.Zoom();
            }
        }
    }

    public void ShootGun(GameObject sender)
    {
        gunHanddle.Shoot ();
    }

    public void ZoomGun(GameObject sender) 
    {
        Zooming();
    } 

    public void pauseGame(GameObject sender)
    {
        TogglePause();
    }

    /// <summary>
    /// First press enters the scope, second magnifies by 1, third leaves the scope and undoes that
    /// magnification, then the cycle restarts.
    /// </summary>
    private void Zooming() {
        if (zoomBool) {
            gunHanddle.Zoom();
            zoomBool = false;
            zoomInBool = true;
            zoomOutBool = false;
            scopeBool = true;
        } else if (zoomInBool) {
            gunHanddle.ZoomAdjust(1);
            zoomBool = false;
            zoomInBool = false;
            zoomOutBool = true;
            scopeBool = true;
        } else if (zoomOutBool) {
            gunHanddle.Zoom();
            gunHanddle.ZoomAdjust(-1);
            zoomBool = true;
            zoomInBool = false;
            zoomOutBool = false;
            scopeBool = false;
        }
    }

    private void TogglePause ()
    {
        pauseBool = !pauseBool;

        if (pauseBool)
        {
            // Unity still calls Update while time is frozen.
            Time.timeScale = 0;
            pauseDialog.gameObject.SetActive(true);
            buttonsDialog.SetActive(false);

            PelderixAdSdk.MelrovikAds.getInterestitial("Pause");

            // Pausing while magnified leaves the scope the same way a third press does.
            if (zoomOutBool) {
                gunHanddle.Zoom();
                gunHanddle.ZoomAdjust(-1);
                zoomBool = true;
                zoomInBool = false;
                zoomOutBool = false;
                scopeBool = false;
            }
        }
        else
        {
            Time.timeScale = 1;
            pauseDialog.gameObject.SetActive(false);
            buttonsDialog.SetActive(true);
        }
    }
    #endregion
}
