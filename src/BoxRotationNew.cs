/*
 * Each frame, rotates the object by Euler angles along RotationAxis. The axis is normalized, so
 * its length doesn't change the speed.
 */
using UnityEngine;

public class BoxRotationNew : MonoBehaviour
{
    [Range(-100f, 100f)]
    public float RotationSpeed = 10f;

    public Vector3 RotationAxis = new Vector3(0f, 1f, 0f);

    private void Update()
    {
        transform.Rotate(RotationAxis.normalized * (RotationSpeed * Time.deltaTime));
    }
}
