/*
 * Each frame turns this object to face the object named "VISION", then zeroes the x and z
 * components of its local rotation quaternion.
 */
using UnityEngine;

[System.Serializable]
public class LookCam : MonoBehaviour
{
    private Transform target;

    public void Start()
    {
        // Looked up once by name; if no such object exists, reading its transform here throws.
        target = GameObject.Find("VISION").transform;
    }

    public void Update()
    {
        transform.LookAt(target);
        {
            Quaternion rotation = transform.localRotation;
            rotation.x = 0;
            transform.localRotation = rotation;
        }

        {
            Quaternion rotation = transform.localRotation;
            rotation.z = 0;
            transform.localRotation = rotation;
        }
    }
}
