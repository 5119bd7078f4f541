/*
 * Drives a lift-style object from the shared count S1cikJS.ciksayi. While the count is exactly 6
 * it shows the twelve assigned objects and raises this object's transform by 0.05 per frame until
 * y reaches -10.5. Any other count hides them and lowers it by 0.05 per frame until y reaches
 * -19.2. The attached audio is started whenever the object is moving and not already playing.
 */
using System;
using Boo.Lang.Runtime;
using UnityEngine;

[Serializable]
public class Kapi1acJS : MonoBehaviour
{
    public GameObject mesale1;

    public GameObject mesale2;

    public GameObject mesale3;

    public GameObject mesale4;

    public GameObject mesale5;

    public GameObject mesale6;

    public GameObject mesale7;

    public GameObject mesale8;

    public GameObject mesale9;

    public GameObject mesale10;

    public GameObject mesale11;

    public GameObject mesale12;

    public virtual void Start()
    {
        // All twelve references must be set in the inspector, or SetActive throws; hiding them
        // here keeps them off until the count reaches 6.
        mesale1.SetActive(false);
        mesale2.SetActive(false);
        mesale3.SetActive(false);
        mesale4.SetActive(false);
        mesale5.SetActive(false);
        mesale6.SetActive(false);
        mesale7.SetActive(false);
        mesale8.SetActive(false);
        mesale9.SetActive(false);
        mesale10.SetActive(false);
        mesale11.SetActive(false);
        mesale12.SetActive(false);
    }

    public virtual void Update()
    {
        Vector3 position;
        Vector3 position2;
        // The match is exact, so a count of 7 takes the else branch and hides everything again.
        if (S1cikJS.ciksayi == 6)
        {
            mesale1.SetActive(true);
            mesale2.SetActive(true);
            mesale3.SetActive(true);
            mesale4.SetActive(true);
            mesale5.SetActive(true);
            mesale6.SetActive(true);
            mesale7.SetActive(true);
            mesale8.SetActive(true);
            mesale9.SetActive(true);
            mesale10.SetActive(true);
            mesale11.SetActive(true);
            mesale12.SetActive(true);
            // At 0.05 per frame the trip from -19.2 to -10.5 is 8.7 units, about 174 frames, so
            // its speed follows the frame rate; the last step can pass the limit slightly, for
            // example -10.52 becomes -10.47.
            if (!(transform.position.y >= -10.5f))
            {
                float y = transform.position.y + 0.05f;
                position2 = transform.position;
                float num2 = (position2.y = y);
                transform.position = position2;
                if (!audio.isPlaying)
                {
                    audio.Play();
                }
            }
        }
        else
        {
            mesale1.SetActive(false);
            mesale2.SetActive(false);
            mesale3.SetActive(false);
            mesale4.SetActive(false);
            mesale5.SetActive(false);
            mesale6.SetActive(false);
            mesale7.SetActive(false);
            mesale8.SetActive(false);
            mesale9.SetActive(false);
            mesale10.SetActive(false);
            mesale11.SetActive(false);
            mesale12.SetActive(false);
            // This mirrors the raise: at -19.2 or below the object stays put, and the last step
            // can overshoot in the same way.
            if (!(transform.position.y <= -19.2f))
            {
                float y2 = transform.position.y - 0.05f;
                position = transform.position;
                float num3 = (position.y = y2);
                transform.position = position;
                if (!audio.isPlaying)
                {
                    audio.Play();
                }
            }
        }
    }

    public virtual void Main()
    {
    }
}
