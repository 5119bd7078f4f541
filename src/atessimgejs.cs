/*
 * Shows a fire effect and swings this object when its aktif flag is raised, as atestuzak1 does on
 * contact with the player. Each raise shows and animates atesANM and atesGO, and flips donval
 * between 0 and 1 through the one-pass donbilgi flag. After that, Update moves this object's yaw
 * one degree per frame: toward 180 while donval is 1, or toward 1 while it is 0. GO1's yaw is set
 * to this object's yaw before each step, so GO1 trails one degree behind.
 */
using System;
using Boo.Lang;
using UnityEngine;
using UnityScript.Lang;

[Serializable]
public class atessimgejs : MonoBehaviour
{

    public bool aktif = false;

    public GameObject atesGO;

    public GameObject atesANM;

    public GameObject GO1;

    public int donval;

    public bool donbilgi = false;

    public virtual void Start()
    {
        // Both objects stay hidden until the first trigger.
        this.atesANM.SetActive(false);
        this.atesGO.SetActive(false);
    }

    public virtual void Update()
    {
        if (this.aktif == true)
        {
            // Every trigger schedules the shutdown 4.5 s later, in place of any earlier one, so a
            // re-lit fire burns its full time.
            this.CancelInvoke("ateskapat");
            this.Invoke("ateskapat", 4.5f);
            this.atesANM.SetActive(true);
            this.atesGO.SetActive(true);
            this.atesANM.animation.Play();
            this.aktif = false;
            this.donbilgi = true;
        }
        // donbilgi limits the toggle to once per trigger; the else branch keeps a value that was
        // just set to 1 from flipping back in the same pass.
        if (this.donbilgi == true)
        {
            if (this.donval == 0)
            {
                this.donval = 1;
                this.donbilgi = false;
            }
            else
            {
                if (this.donval == 1)
                {
                    this.donval = 0;
                    this.donbilgi = false;
                }
            }
        }
        if (this.donval == 1)
        {
            // The swing counts frames, not time: 180 one-degree steps take 180 frames, which is
            // three seconds at 60 fps.
            if (!(this.transform.rotation.eulerAngles.y >= 180))
            {
                float eskiY = this.transform.rotation.eulerAngles.y;
                Quaternion goDonus = GO1.transform.rotation;
                Vector3 goAcilar = goDonus.eulerAngles;
                goAcilar.y = eskiY;
                goDonus.eulerAngles = goAcilar;
                GO1.transform.rotation = goDonus;
                float yeniY = this.transform.rotation.eulerAngles.y + 1;
                Quaternion donus = this.transform.rotation;
                Vector3 acilar = donus.eulerAngles;
                acilar.y = yeniY;
                donus.eulerAngles = acilar;
                this.transform.rotation = donus;
            }
        }
        if (this.donval == 0)
        {
            // The swing back stops at or below one degree; starting from 180, it takes 179 frames.
            if (!(this.transform.rotation.eulerAngles.y <= 1))
            {
                float eskiY = this.transform.rotation.eulerAngles.y;
                Quaternion goDonus = GO1.transform.rotation;
                Vector3 goAcilar = goDonus.eulerAngles;
                goAcilar.y = eskiY;
                goDonus.eulerAngles = goAcilar;
                GO1.transform.rotation = goDonus;
                float yeniY = this.transform.rotation.eulerAngles.y - 1;
                Quaternion donus = this.transform.rotation;
                Vector3 acilar = donus.eulerAngles;
                acilar.y = yeniY;
                donus.eulerAngles = acilar;
                this.transform.rotation = donus;
            }
        }
    }

    /// <summary>
    /// Stops the particles and animation, then hides both objects, undoing what Update showed.
    /// </summary>
    public virtual void ateskapat()
    {
        this.atesGO.particleSystem.Stop();
        this.atesANM.animation.Stop();
        this.atesANM.SetActive(false);
        this.atesGO.SetActive(false);
    }

    public virtual void Main()
    {
    }
}
