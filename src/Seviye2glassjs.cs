/*
 * Fades this sprite in and out by player presence. While a "Player" collider stays in the trigger,
 * sw1 is true and alpha rises by 0.01 per frame up to 1. After the player leaves, alpha falls by
 * 0.05 per frame down to 0. A full fade-out takes 20 frames, against 100 for a fade-in.
 */
using System;
using Boo.Lang.Runtime;
using UnityEngine;

[Serializable]
public class Seviye2glassjs : MonoBehaviour
{
    public bool sw1;

    public virtual void Start()
    {
    }

    public virtual void Update()
    {
        float a;
        if (!sw1)
        {
            Color color;
            // The fade stops once alpha is at or below 0, and the last step can undershoot; 0.02
            // becomes -0.03.
            if (!(((SpriteRenderer)GetComponent(typeof(SpriteRenderer))).color.a <= 0f))
            {
                a = ((SpriteRenderer)GetComponent(typeof(SpriteRenderer))).color.a - 0.05f;
                color = ((SpriteRenderer)GetComponent(typeof(SpriteRenderer))).color;
                float num2 = (color.a = a);
                ((SpriteRenderer)GetComponent(typeof(SpriteRenderer))).color = color;
            }
        }
        if (!(sw1 != true))
        {
            if (!(((SpriteRenderer)GetComponent(typeof(SpriteRenderer))).color.a >= 1f))
            {
                float num3 = ((SpriteRenderer)GetComponent(typeof(SpriteRenderer))).color.a + 0.01f;
                Color color = ((SpriteRenderer)GetComponent(typeof(SpriteRenderer))).color;
                float num4 = (color.a = num3);
                ((SpriteRenderer)GetComponent(typeof(SpriteRenderer))).color = color;
            }
        }
    }

    public virtual void OnTriggerStay(Collider temas)
    {
        if (temas.gameObject.tag == "Player")
        {
            // OnTriggerStay sets the flag again on every physics step while the player stays
            // inside, so only OnTriggerExit turns it off.
            sw1 = true;
        }
    }

    public virtual void OnTriggerExit(Collider temas)
    {
        if (temas.gameObject.tag == "Player")
        {
            sw1 = false;
        }
    }

    public virtual void Main()
    {
    }
}
