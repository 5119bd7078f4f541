/*
 * Declares seven serializable enum values, numbered consecutively from zero through six.
 */
using System;
using Boo.Lang;
using UnityEngine;
using UnityScript.Lang;

[Serializable]
public enum AAMode : int
{

    FXAA2 = 0,

    FXAA3Console = 1,

    FXAA1PresetA = 2,

    FXAA1PresetB = 3,

    NFAA = 4,

    SSAA = 5,

    DLAA = 6,
}
