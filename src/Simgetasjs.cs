/*
 * Makes a turnable stone for a puzzle. NesnealJS sets durumsw, and on the next Update the stone
 * picks a target yaw 90 degrees ahead. It lowers the shared S1cikJS.ciksayi by 1 when leaving the
 * correct angle dogruyer and raises it by 1 when arriving there. It then sets donaktif and turns 5
 * degrees per frame until it reaches the target, with its audio playing while it turns.
 * Separately, aktif raises the stone toward y -23 or lowers it toward -28.5.
 */
using System;
using Boo.Lang.Runtime;
using UnityEngine;

[Serializable]
public class Simgetasjs : MonoBehaviour
{
    public bool durumsw;

    public int dreceekle;

    public bool donaktif;

    public bool aktif;

    public int dogruyer;

    public virtual void Start()
    {
        Debug.Log(transform.rotation.eulerAngles.y);
        // No turn yet: no target, so the first turn takes nothing off the count.
        dreceekle = -1;
    }

    public virtual void Update()
    {
        if (donaktif == true && !audio.isPlaying)
        {
            audio.Play();
        }
        if (!donaktif && audio.isPlaying == true)
        {
            audio.Stop();
        }
        // A count above 5 forces every stone down, whatever aktif was set to.
        if (S1cikJS.ciksayi > 5)
        {
            aktif = false;
        }
        if (aktif == true && !(transform.position.y >= -23f))
        {
            float y = transform.position.y + 0.05f;
            Vector3 position = transform.position;
            float num = (position.y = y);
            transform.position = position;
        }
        if (!aktif && !(transform.position.y <= -28.5f))
        {
            float y2 = transform.position.y - 0.05f;
            Vector3 position2 = transform.position;
            float num2 = (position2.y = y2);
            transform.position = position2;
        }
        if (durumsw)
        {
            // The old target is checked first because a stone sitting on its correct angle must
            // give back its point before it turns away; -1 % 360 is -1 in C#.
            if (dreceekle % 360 == dogruyer % 360)
            {
                S1cikJS.ciksayi--;
            }
            // Target is current yaw plus 90, rounded to a whole degree, so a stone at 90 aims for
            // 180; dogruyer must be one of these reachable multiples, and 360 counts as 0.
            dreceekle = (int)Math.Round(transform.rotation.eulerAngles.y + 90f);
            if (dreceekle % 360 == dogruyer % 360)
            {
                S1cikJS.ciksayi++;
                Debug.Log(S1cikJS.ciksayi);
            }
            durumsw = false;
            donaktif = true;
        }
        if (donaktif == true)
        {
            // At 270 the target is 360; the stone steps 275 through 355, and past 354 it snaps to
            // 0 with the target set to 0, so the turn ends at 0.
            if (!(transform.rotation.eulerAngles.y <= 354f))
            {
                dreceekle = 0;
                int num = 0;
                Quaternion rotation = transform.rotation;
                Vector3 eulerAngles = rotation.eulerAngles;
                float num2 = (eulerAngles.y = num);
                rotation.eulerAngles = eulerAngles;
                transform.rotation = rotation;
            }
            // In steps of 5 degrees, a turn from 90 to 180 takes 18 frames; rounding guards
            // against Euler read-backs such as 179.99.
            if (!(dreceekle <= Math.Round(transform.rotation.eulerAngles.y)))
            {
                float y = transform.rotation.eulerAngles.y + 5f;
                Quaternion rotation2 = transform.rotation;
                Vector3 eulerAngles2 = rotation2.eulerAngles;
                float num3 = (eulerAngles2.y = y);
                rotation2.eulerAngles = eulerAngles2;
                transform.rotation = rotation2;
            }
            else
            {
                donaktif = false;
            }
        }
    }

    public virtual void Main()
    {
    }
}
