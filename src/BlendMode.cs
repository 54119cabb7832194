/*
 * Declares six blend mode choices; Serializable lets Unity store fields of this type.
 */
using System;
using UnityEngine;
using UnityEngine.Rendering;

[Serializable]
public enum BlendMode
{
    Copy,
    Multiply,
    MultiplyDouble,
    Add,
    AddSmoooth,
    Blend,
}
