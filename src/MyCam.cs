/*
 * Switches the view among nine camera fields: switchcam first disables all of them through
 * deactivateall, then enables the one whose 1-based number it is given, so only one of the nine
 * stays enabled.
 */
using UnityEngine;

public class MyCam : MonoBehaviour
{
    public Camera Cam1;
    public Camera Cam2;
    public Camera Cam3;
    public Camera Cam4;
    public Camera Cam5;
    public Camera Cam6;
    public Camera Cam7;
    public Camera Cam8;
    public Camera Cam9;

    public void switchcam(int x)
    {
        deactivateall();
        // Any number outside 1 to 9, for example 0 or 12, enables Cam6 instead.
        if (x == 1)
            Cam1.enabled = true;
        
        else if (x == 2)
            Cam2.enabled = true;
       
        else if (x == 3)
            Cam3.enabled = true;

        else if (x == 4)
            Cam4.enabled = true;

        else if (x == 5)
            Cam5.enabled = true;

        else if (x == 6)
            Cam6.enabled = true;

        else if (x == 7)
            Cam7.enabled = true;

        else if (x == 8)
            Cam8.enabled = true;

        else if (x == 9)
            Cam9.enabled = true;
        else
            Cam6.enabled = true;

    }

    /// <summary>
    /// All nine camera fields must be assigned, since each is written here.
    /// </summary>
    public void deactivateall()
    {
        Cam1.enabled = false;
        Cam2.enabled = false;
        Cam3.enabled = false;
        Cam4.enabled = false;
        Cam5.enabled = false;
        Cam6.enabled = false;
        Cam7.enabled = false;
        Cam8.enabled = false;
        Cam9.enabled = false;
    }
}
