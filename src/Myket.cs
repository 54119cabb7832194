/*
 * Sends fixed URLs to Application.OpenURL, one per public method, and the operating system opens
 * each with whatever handles its scheme. Four use a custom scheme, three use https and one uses
 * mailto.
 */
using UnityEngine;

public class Myket : MonoBehaviour
{
    public void MyketApp ()
    {
       Application.OpenURL("myket://comment?id=com.telmelin.gearfut");
    }

    public void Instagram()
    {
        Application.OpenURL("https://www.instagram.com/telmelin");
    }

    public void Rubika()
    {
        Application.OpenURL("https://Rubika.ir/telmelin");
    }

    public void Aparat()
    {
        Application.OpenURL("https://www.aparat.com/telmelin");
    }

    public void Esfahan()
    {
        Application.OpenURL("myket://details?id=com.telmelin.gearesf");
    }


    public void Tehran()
    {
        Application.OpenURL("myket://details?id=com.telmelin.gearteh");
    }


    public void Isfahan()
    {
        Application.OpenURL("myket://details?id=com.telmelin.esfahan");
    }


    public void Email()
    {
        Application.OpenURL("mailto:zenredor@gmail.com?subject:&body:");
    }




}
