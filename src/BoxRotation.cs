using UnityEngine;

public class BoxRotation : MonoBehaviour
{
    // our speed and axis of rotation
    [Range(-100f, 100f)]
    public float RotationSpeed = 10f;
    public Vector3 RotationAxis = new Vector3(0f, 1f, 0f);

    private void Start()
    {
        // start off by picking a random direction to spin in
        RotationAxis = Random.insideUnitSphere.normalized;
    }


    private void Update()
    {
        transform.Rotate(RotationAxis * (RotationSpeed * Time.deltaTime));
    }
}
