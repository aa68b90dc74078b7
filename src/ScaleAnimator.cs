/*
 * Pulses the object's size on a sine wave around its starting scale.
 */
using UnityEngine;

public sealed class ScaleAnimator : MonoBehaviour
{
    [SerializeField] float speed;
    [SerializeField] float scaler;

    Vector3 initialScale;

    void Start()
    {
        initialScale = transform.localScale;
    }

    void Update()
    {
        // Real time ignores Time.timeScale; the offset stays within ±scaler, and speed 2 gives one
        // cycle every π seconds.
        var extraScale = Mathf.Sin(Time.realtimeSinceStartup * speed) * scaler;
        transform.localScale = initialScale + new Vector3(extraScale, extraScale, extraScale);
    }
}
