/*
 * Once S1cikJS.ciksayi is above sinirsayi, sinks this object by 0.01 per frame down to y -30,
 * unmuting and playing its audio while it moves. On arrival it stops and mutes the audio. At or
 * below the threshold nothing changes.
 */
using System;
using Boo.Lang.Runtime;
using UnityEngine;

[Serializable]
public class SimgeTamamlaJS : MonoBehaviour
{
    public int sinirsayi;

    public virtual void Start()
    {
    }

    public virtual void Update()
    {
        if (S1cikJS.ciksayi > sinirsayi)
        {
            if (!(transform.position.y <= -30f))
            {
                float y = transform.position.y - 0.01f;
                Vector3 position = transform.position;
                float num = (position.y = y);
                transform.position = position;
                audio.mute = false;
                if (!audio.isPlaying)
                {
                    audio.Play();
                }
            }
            else
            {
                // This branch runs every frame after arrival, so the audio stays stopped and
                // muted.
                audio.Stop();
                audio.mute = true;
            }
        }
    }

    public virtual void Main()
    {
    }
}
