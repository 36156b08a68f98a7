/*
 * Places count copies of the prefab as children of this object once at Start, in a ring on its
 * local XZ plane. Positions, rotations and uniform scales are drawn from Unity's global Random
 * after it is seeded.
 */
using UnityEngine;

public class AsteroidBeltSpawner : MonoBehaviour
{
    [Header("Prefab")]
    public GameObject asteroidPrefab;

    [Header("Belt Shape")]
    [Min(1)] public int count = 200;
    [Min(0)] public float radius = 320f;      // 중심에서 벨트 중심까지 거리
    [Min(0)] public float thickness = 60f;    // 벨트 두께(바깥-안쪽 폭)
    [Min(0)] public float height = 6f;        // 위아래로 퍼질 높이(랜덤)

    [Header("Asteroid Size")]
    public Vector2 sizeRange = new Vector2(1f, 4f); // (min,max) scale

    [Header("Random")]
    public int seed = 12345;
    public bool randomSeedEachPlay = false;

    [Header("Cleanup")]
    public bool clearChildrenOnStart = true;

    void Start()
    {
        if (asteroidPrefab == null)
        {
            Debug.LogError("AsteroidBeltSpawner: Assign asteroidPrefab in Inspector.");
            return;
        }

        if (clearChildrenOnStart)
        {
            // Counting down keeps the remaining indices valid while children are destroyed.
            for (int i = transform.childCount - 1; i >= 0; i--)
                Destroy(transform.GetChild(i).gameObject);
        }

        if (randomSeedEachPlay)
            seed = Random.Range(int.MinValue, int.MaxValue);

        // The same seed and settings reproduce the same belt, but this also resets global Random
        // for other scripts.
        Random.InitState(seed);

        // Sorting the pair lets a reversed sizeRange such as (4,1) still give scales from 1 to 4.
        float sMin = Mathf.Min(sizeRange.x, sizeRange.y);
        float sMax = Mathf.Max(sizeRange.x, sizeRange.y);

        for (int i = 0; i < count; i++)
        {
            // 0~360도 랜덤 각도
            float angle = Random.Range(0f, 360f) * Mathf.Deg2Rad;

            // 벨트 반지름을 중심 radius 기준으로 randomized
            float r = radius + Random.Range(-thickness * 0.5f, thickness * 0.5f);

            // 위아래 퍼짐
            float y = Random.Range(-height * 0.5f, height * 0.5f);

            // With radius 320 and thickness 60, r falls between 290 and 350.
            Vector3 localPos = new Vector3(Mathf.Cos(angle) * r, y, Mathf.Sin(angle) * r);

            GameObject a = Instantiate(asteroidPrefab, transform);
            a.transform.localPosition = localPos;

            // 회전 완전 랜덤
            a.transform.localRotation = Random.rotation;

            // 크기 랜덤(=높이도 커짐)
            float s = Random.Range(sMin, sMax);
            a.transform.localScale = Vector3.one * s;
        }
    }
}
