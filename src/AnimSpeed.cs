/*
 * Plays the named animation clip at a set speed after a delay whenever the object is enabled;
 * ReverseAnim plays it backward from the end and then deactivates the object.
 */
using UnityEngine;
using System.Collections;

[System.Serializable]
public class AnimSpeed : MonoBehaviour
{
    public string Anim = string.Empty;
    public float Speed;
    public float myDelay;
	
    public virtual IEnumerator AnimateNow()
    {
        yield return new WaitForSeconds(myDelay);

        GetComponent<Animation>()[Anim].speed = Speed;
        GetComponent<Animation>().Play(Anim);
    }
    public virtual void OnEnable()
    {
        StartCoroutine("AnimateNow");
    }
    public virtual IEnumerator ReverseAnim()
    {
        // Normalized time 1 starts the clip at its end, so the negative speed below runs it
        // backward at twice the forward rate.
        GetComponent<Animation>()[Anim].normalizedTime = 1.0f;
        GetComponent<Animation>()[Anim].speed = -Speed * 2.0f;
        GetComponent<Animation>().Play(Anim);

        // The wait ignores Speed: a 3 s clip deactivates after 1 s.
        yield return new WaitForSeconds(GetComponent<Animation>()[Anim].length / 3);
        gameObject.SetActive(false);
    }
}
