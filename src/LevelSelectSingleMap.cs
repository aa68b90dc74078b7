/*
 * Passes a color texture and an alpha texture to the background RawImage's material under the
 * shader properties _ColorTex and _AlphaTex.
 */
using UnityEngine;
using UnityEngine.UI;

public sealed class LevelSelectSingleMap : MonoBehaviour
{
    [SerializeField] public UI_SelectionGroup levelGroup;

    [SerializeField] public RawImage backgroundRawImage;

    /// <summary>
    /// Property IDs are looked up once for the class, so SetTextures avoids string lookups on each
    /// call.
    /// </summary>
    private static readonly int ColorTex = Shader.PropertyToID("_ColorTex");
    private static readonly int AlphaTex = Shader.PropertyToID("_AlphaTex");

    public void SetTextures(Texture2D colorTex, Texture2D alphaTex)
    {
        var mat = backgroundRawImage.material;

        mat.SetTexture(ColorTex, colorTex);
        mat.SetTexture(AlphaTex, alphaTex);
    }
}
