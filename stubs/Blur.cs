// Stand-in for the standard Blur image effect that blurbilgi switches on and off. It is a
// renderer effect, so it draws nothing here; only its enabled state is kept.
using UnityEngine;

public class Blur : MonoBehaviour
{
}
