/*
 * Counts shots, flips the scope on each Zoom call and adds up signed zoom steps without limit.
 */
using UnityEngine;

public class GunHanddle : MonoBehaviour
{
    public int shotsFired;
    public bool scoped;
    public int zoomStep;

    public void Shoot()
    {
        shotsFired++;
    }

    public void Zoom()
    {
        scoped = !scoped;
    }

    public void ZoomAdjust(int step)
    {
        zoomStep += step;
    }
}
