/*
 * Applies a quality level index to Unity's global QualitySettings.
 */
using UnityEngine;

public class Graphic : MonoBehaviour
{
    public void SetQuality (int qualityIndex)
    {
        QualitySettings.SetQualityLevel(qualityIndex);

    }
}
