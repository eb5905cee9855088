/*
 * Each frame sets the attached AudioSource's clip from the static INICIO.Agua flag: Agua while the
 * flag is true, Normal otherwise.
 */
using UnityEngine;

[System.Serializable]
public class PisaAguas : MonoBehaviour
{
    public AudioClip Normal;
    public AudioClip Agua;

    public void Start()
    {
    }

    public void Update()
    {
        if (!INICIO.Agua)
        {
            // The clip is assigned only when it differs, so a clip that already matches is left
            // untouched.
            if (GetComponent<AudioSource>().clip != Normal)
            {
                GetComponent<AudioSource>().clip = Normal;
            }
        }
        if (INICIO.Agua == true)
        {
            if (GetComponent<AudioSource>().clip != Agua)
            {
                GetComponent<AudioSource>().clip = Agua;
            }
        }
    }
}
