/*
 * Plays the AudioSource on its own GameObject whenever a collider with one of ten unprefixed car
 * tags enters this trigger; the source is looked up once in Start and reused for each entry.
 */
using UnityEngine;



public class DashCollider : MonoBehaviour
{
    AudioSource DashSound;
    // Start is called before the first frame update
    void Start()
    {
        DashSound = GetComponent<AudioSource>();
        
    }

    private void OnTriggerEnter(Collider other)
    {

        if (other.CompareTag("Fiat") || other.CompareTag("Honda") || other.CompareTag("Chevrolet") || other.CompareTag("Hyundai") || other.CompareTag("Porsche") || other.CompareTag("AstonMartin") || other.CompareTag("Ferrari") || other.CompareTag("Mustang") || other.CompareTag("Lamborghini") || other.CompareTag("Mercedes"))
        {

           
            DashSound.Play();


        }
    }
}
