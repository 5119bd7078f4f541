/*
 * Holds the static count ciksayi that the other scripts share, and resets it to 0 on start.
 */
using System;
using Boo.Lang.Runtime;
using UnityEngine;

[Serializable]
public class S1cikJS : MonoBehaviour
{
    [NonSerialized]
    public static int ciksayi;

    public virtual void Start()
    {
        ciksayi = 0;
    }

    public virtual void Update()
    {
    }

    public virtual void Main()
    {
    }
}
