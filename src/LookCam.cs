using UnityEngine;

[System.Serializable]
public class LookCam : MonoBehaviour
{
    private Transform target;

    public void Start()
    {
        target = GameObject.Find("VISION").transform;
    }

    public void Update()
    {
        transform.LookAt(target);
        {
            float x = 0;
            Quaternion rotation = transform.localRotation;
            rotation.x = x;
            transform.localRotation = rotation;
        }

        {
            int z = 0;
            Quaternion rotation = transform.localRotation;
            rotation.z = z;
            transform.localRotation = rotation;
        }
    }
}
