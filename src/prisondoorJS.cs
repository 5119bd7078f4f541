/*
 * Plays its audio when a body on layer 15 hits it while this object's own rigidbody is moving
 * along x faster than 0.4.
 */
using System;
using Boo.Lang.Runtime;
using UnityEngine;

[Serializable]
public class prisondoorJS : MonoBehaviour
{
    public virtual void Start()
    {
    }

    public virtual void Update()
    {
    }

    public virtual void OnCollisionEnter(Collision temas)
    {
        // Only positive x velocity counts, so a hit while moving the other way or more slowly
        // stays silent.
        if (temas.gameObject.layer == 15 && !(rigidbody.velocity.x <= 0.4f))
        {
            audio.Play();
        }
    }

    public virtual void Main()
    {
    }
}
