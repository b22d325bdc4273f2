/*
 * Makes the object pulse by alternately tweening its scale above and below its starting size.
 */
using UnityEngine;

public class StartButton : MonoBehaviour {

    public Vector3 initialScale;
    int counter=0;

    void Awake () 
    {  
        initialScale=transform.localScale;
        Invoke("Animate",1f);
    }

    internal void Animate ()
    {
        // Even counts grow the scale to 1.05 times the initial size, and odd counts shrink it to
        // the initial size divided by 1.05.
        if(counter%2 == 0)
            iTween.ScaleTo(this.gameObject, initialScale*1.05f, 2f);
        else
            iTween.ScaleTo(this.gameObject, initialScale/1.05f, 2f);
        counter++;
        CancelInvoke("Animate");
        Invoke("Animate",0.5f);
    }
}
