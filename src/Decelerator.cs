/*
 * Lowers a car's top speed when a collider with one of ten E-prefixed tags enters this trigger. It
 * writes a fixed value for each tag into the matching static CarAI field, from 140 for the first
 * tag up to 230 for the last in steps of 10. It mirrors the accelerator script: Start shows the
 * linked Accelerator object, and each qualifying entry hides it again.
 */
using UnityEngine;

public class Decelerator : MonoBehaviour
{
    public GameObject Accelerator;
    // Start is called before the first frame update
    void Start()
    {
        Accelerator.gameObject.SetActive(true);
        
    }
    private void OnTriggerEnter(Collider other)
    {
        // Tags are matched exactly, so any other collider leaves both the Accelerator and every
        // speed unchanged.
        if (other.tag == "Efiat" || other.tag == "EHonda" || other.tag == "EChevrolet" || other.tag == "EHyundai" || other.tag == "EPorsche" || other.tag == "EAstonMartin" || other.tag == "Eferrari" || other.tag == "EMustang" || other.tag == "ELamborghini" || other.tag == "EMercedes")
        {
            Accelerator.gameObject.SetActive(false);
        }

        // Each tag sets only its own field, and unlike in the accelerator script these values do
        // not depend on the scene.
        if (other.tag == "Efiat")
        {
            CarAI.FiatMaxSpeed = 140f;
        }
        if (other.tag == "EHonda")
        {

            CarAI.HondaMaxSpeed =150f;
        }
        if (other.tag == "EChevrolet")
        {
            CarAI.ChevroletMaxSpeed = 160f;

        }
        if (other.tag == "EHyundai")
        {
            CarAI.HyundaiMaxSpeed = 170f;

        }
        if (other.tag == "EPorsche")
        {

            CarAI.PorscheMaxSpeed = 180f;

        }
        if (other.tag == "EAstonMartin")
        {

            CarAI.AstonMartinMaxSpeed = 190f;

        }
        if (other.tag == "Eferrari")
        {

            CarAI.FerrariMaxSpeed = 200f;

        }
        if (other.tag == "EMustang")
        {

            CarAI.MustangMaxSpeed =210f;

        }
        if (other.tag == "ELamborghini")
        {

            CarAI.LamborghiniMaxSpeed = 220f;

        }
        if (other.tag == "EMercedes")
        {

            CarAI.MercedesMaxSpeed = 230f;

        }
    }
}
