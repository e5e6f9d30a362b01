/*
 * Raises a car's top speed when a collider with one of ten E-prefixed tags enters this trigger,
 * taking the new value from the active scene's name. Six groups of five scenes map to 400, 450,
 * 500, 550, 600 and 650, and a seventh group of six scenes maps to 700. It pairs with a
 * Decelerator object: each script shows the other in Start and hides it when an E-tagged collider
 * enters, so the two triggers take turns. The speed goes into static CarAI fields, so it holds for
 * every reader of that field until this script or the Decelerator writes it again.
 */
using UnityEngine;

using UnityEngine.SceneManagement;

public class accelerator : MonoBehaviour
{
    /// <summary>
    /// This is the paired decelerator object. It is shown in Start and hidden on each qualifying
    /// entry, so after a car passes here its trigger cannot fire until something shows it again.
    /// </summary>
    public GameObject Decelerator;
    /// <summary>
    /// This is read once in Start, so every trigger entry compares against the scene that was
    /// active when this object started.
    /// </summary>
    Scene CurrentScene;


    // Start is called before the first frame update
    void Start()
    {
        // Makes sure the paired decelerator starts out active even if it was saved disabled; the
        // Decelerator script does the same for this object.
        Decelerator.gameObject.SetActive(true);
        CurrentScene = SceneManager.GetActiveScene();
        
    }

    // Update is called once per frame
    void Update()
    {
        // Prints two of the static speeds every frame, which shows a tier's write taking effect;
        // it changes no state.
        Debug.Log("ferrai = " + CarAI.FerrariMaxSpeed);
        Debug.Log("Aston = " + CarAI.AstonMartinMaxSpeed);

    }
    /// <summary>
    /// This runs once for each collider that enters. The hide step and the speed step are separate,
    /// so the decelerator is hidden first and then at most one field is raised.
    /// </summary>
    private void OnTriggerEnter(Collider other)
    {
        // Any of the ten exact tags hides the decelerator, even in a scene that is in none of the
        // groups below and gets no speed change.
        if (other.tag == "Efiat" || other.tag == "EHonda" || other.tag == "EChevrolet" || other.tag == "EHyundai" || other.tag == "EPorsche" || other.tag == "EAstonMartin" || other.tag == "Eferrari" || other.tag == "EMustang" || other.tag == "ELamborghini" || other.tag == "EMercedes")
        {
            Decelerator.gameObject.SetActive(false);
        }

        // This is the first tier, at 400. The groups are checked one after another without else,
        // but no scene name appears in two groups, so at most one tier writes. Example: in
        // Level_04, the entering collider's own field becomes 400 while the other nine keep their
        // values. Level_03 matches no group, so an entry there changes no speed.
        if (CurrentScene.name == "Level_02" || CurrentScene.name == "Level_04" || CurrentScene.name == "Level_06" || CurrentScene.name == "Level_08" || CurrentScene.name == "Level_10")
        {
            // Tags are compared with ==, so the case must match exactly; a tag that differs only
            // in case sets nothing.
            if (other.tag == "Efiat")
            {
                CarAI.FiatMaxSpeed = 400f;
            }
            if (other.tag == "EHonda")
            {

                CarAI.HondaMaxSpeed = 400f;
            }
            if (other.tag == "EChevrolet")
            {
                CarAI.ChevroletMaxSpeed = 400f;

            }
            if (other.tag == "EHyundai")
            {
                CarAI.HyundaiMaxSpeed = 400f;

            }
            if (other.tag == "EPorsche")
            {
               
                CarAI.PorscheMaxSpeed = 400f;

            }
            if (other.tag == "EAstonMartin")
            {
               
                CarAI.AstonMartinMaxSpeed = 400f;

            }
            if (other.tag == "Eferrari")
            {
            
                CarAI.FerrariMaxSpeed = 400f;

            }
            if (other.tag == "EMustang")
            {
                
                CarAI.MustangMaxSpeed = 400f;

            }
            if (other.tag == "ELamborghini")
            {
               
                CarAI.LamborghiniMaxSpeed = 400f;

            }
            if (other.tag == "EMercedes")
            {
                
                CarAI.MercedesMaxSpeed = 400f;

            }
        }

        // This is the second tier, at 450. Its scene list is not a regular step: it holds 12, 15,
        // 17, 18 and 20. So Level_14 or Level_16 falls through every group and leaves the speeds
        // as they were.
        if (CurrentScene.name == "Level_12" || CurrentScene.name == "Level_15" || CurrentScene.name == "Level_17" || CurrentScene.name == "Level_18" || CurrentScene.name == "Level_20")
        {
            if (other.tag == "Efiat")
            {
                CarAI.FiatMaxSpeed = 450f;
            }
            if (other.tag == "EHonda")
            {

                CarAI.HondaMaxSpeed = 450f;
            }
            if (other.tag == "EChevrolet")
            {
                CarAI.ChevroletMaxSpeed = 450f;

            }
            if (other.tag == "EHyundai")
            {
                CarAI.HyundaiMaxSpeed = 450f;

            }
            if (other.tag == "EPorsche")
            {

                CarAI.PorscheMaxSpeed = 450f;

            }
            if (other.tag == "EAstonMartin")
            {

                CarAI.AstonMartinMaxSpeed = 450f;

            }
            if (other.tag == "Eferrari")
            {

                CarAI.FerrariMaxSpeed = 450f;

            }
            if (other.tag == "EMustang")
            {

                CarAI.MustangMaxSpeed = 450f;

            }
            if (other.tag == "ELamborghini")
            {

                CarAI.LamborghiniMaxSpeed = 450f;

            }
            if (other.tag == "EMercedes")
            {

                CarAI.MercedesMaxSpeed = 450f;

            }
        }


        // This is the third tier, at 500, for scenes 22, 24, 26, 27 and 29. Each tier adds 50 to
        // the one before it, so a car reaches 500 here against the 140 to 230 that the Decelerator
        // writes.
        if (CurrentScene.name == "Level_22" || CurrentScene.name == "Level_24" || CurrentScene.name == "Level_26" || CurrentScene.name == "Level_27" || CurrentScene.name == "Level_29")
        {
            if (other.tag == "Efiat")
            {
                CarAI.FiatMaxSpeed = 500f;
            }
            if (other.tag == "EHonda")
            {

                CarAI.HondaMaxSpeed = 500f;
            }
            if (other.tag == "EChevrolet")
            {
                CarAI.ChevroletMaxSpeed = 500f;

            }
            if (other.tag == "EHyundai")
            {
                CarAI.HyundaiMaxSpeed = 500f;

            }
            if (other.tag == "EPorsche")
            {

                CarAI.PorscheMaxSpeed = 500f;

            }
            if (other.tag == "EAstonMartin")
            {

                CarAI.AstonMartinMaxSpeed = 500f;

            }
            if (other.tag == "Eferrari")
            {

                CarAI.FerrariMaxSpeed = 500f;

            }
            if (other.tag == "EMustang")
            {

                CarAI.MustangMaxSpeed = 500f;

            }
            if (other.tag == "ELamborghini")
            {

                CarAI.LamborghiniMaxSpeed = 500f;

            }
            if (other.tag == "EMercedes")
            {

                CarAI.MercedesMaxSpeed = 500f;

            }
        }

        // This is the fourth tier, at 550, for scenes 32, 34, 37, 38 and 40. Scenes 30, 36 and 39
        // are absent, so in those scenes an entry only hides the decelerator.
        if (CurrentScene.name == "Level_32" || CurrentScene.name == "Level_34" || CurrentScene.name == "Level_37" || CurrentScene.name == "Level_38" || CurrentScene.name == "Level_40")
        {
            if (other.tag == "Efiat")
            {
                CarAI.FiatMaxSpeed = 550f;
            }
            if (other.tag == "EHonda")
            {

                CarAI.HondaMaxSpeed = 550f;
            }
            if (other.tag == "EChevrolet")
            {
                CarAI.ChevroletMaxSpeed = 550f;

            }
            if (other.tag == "EHyundai")
            {
                CarAI.HyundaiMaxSpeed = 550f;

            }
            if (other.tag == "EPorsche")
            {

                CarAI.PorscheMaxSpeed = 550f;

            }
            if (other.tag == "EAstonMartin")
            {

                CarAI.AstonMartinMaxSpeed = 550f;

            }
            if (other.tag == "Eferrari")
            {

                CarAI.FerrariMaxSpeed = 550f;

            }
            if (other.tag == "EMustang")
            {

                CarAI.MustangMaxSpeed = 550f;

            }
            if (other.tag == "ELamborghini")
            {

                CarAI.LamborghiniMaxSpeed = 550f;

            }
            if (other.tag == "EMercedes")
            {

                CarAI.MercedesMaxSpeed = 550f;

            }
        }

        // This is the fifth tier, at 600, with a regular even-numbered list from 42 to 50.
        if (CurrentScene.name == "Level_42" || CurrentScene.name == "Level_44" || CurrentScene.name == "Level_46" || CurrentScene.name == "Level_48" || CurrentScene.name == "Level_50")
        {
            if (other.tag == "Efiat")
            {
                CarAI.FiatMaxSpeed = 600f;
            }
            if (other.tag == "EHonda")
            {

                CarAI.HondaMaxSpeed = 600f;
            }
            if (other.tag == "EChevrolet")
            {
                CarAI.ChevroletMaxSpeed = 600f;

            }
            if (other.tag == "EHyundai")
            {
                CarAI.HyundaiMaxSpeed = 600f;

            }
            if (other.tag == "EPorsche")
            {

                CarAI.PorscheMaxSpeed = 600f;

            }
            if (other.tag == "EAstonMartin")
            {

                CarAI.AstonMartinMaxSpeed = 600f;

            }
            if (other.tag == "Eferrari")
            {

                CarAI.FerrariMaxSpeed = 600f;

            }
            if (other.tag == "EMustang")
            {

                CarAI.MustangMaxSpeed = 600f;

            }
            if (other.tag == "ELamborghini")
            {

                CarAI.LamborghiniMaxSpeed = 600f;

            }
            if (other.tag == "EMercedes")
            {

                CarAI.MercedesMaxSpeed = 600f;

            }
        }

        // This is the sixth tier, at 650, again even-numbered from 52 to 60.
        if (CurrentScene.name == "Level_52" || CurrentScene.name == "Level_54" || CurrentScene.name == "Level_56" || CurrentScene.name == "Level_58" || CurrentScene.name == "Level_60")
        {
            if (other.tag == "Efiat")
            {
                CarAI.FiatMaxSpeed = 650f;
            }
            if (other.tag == "EHonda")
            {

                CarAI.HondaMaxSpeed = 650f;
            }
            if (other.tag == "EChevrolet")
            {
                CarAI.ChevroletMaxSpeed = 650f;

            }
            if (other.tag == "EHyundai")
            {
                CarAI.HyundaiMaxSpeed = 650f;

            }
            if (other.tag == "EPorsche")
            {

                CarAI.PorscheMaxSpeed = 650f;

            }
            if (other.tag == "EAstonMartin")
            {

                CarAI.AstonMartinMaxSpeed = 650f;

            }
            if (other.tag == "Eferrari")
            {

                CarAI.FerrariMaxSpeed = 650f;

            }
            if (other.tag == "EMustang")
            {

                CarAI.MustangMaxSpeed = 650f;

            }
            if (other.tag == "ELamborghini")
            {

                CarAI.LamborghiniMaxSpeed = 650f;

            }
            if (other.tag == "EMercedes")
            {

                CarAI.MercedesMaxSpeed = 650f;

            }

        }
        // This is the last tier, at 700, and the only group with six scenes, the even numbers from
        // 62 to 72. Any scene past Level_72, or with a name outside this pattern, sets no speed.
        if (CurrentScene.name == "Level_62" || CurrentScene.name == "Level_64" || CurrentScene.name == "Level_66" || CurrentScene.name == "Level_68" || CurrentScene.name == "Level_70"|| CurrentScene.name == "Level_72")
        {
            if (other.tag == "Efiat")
            {
                CarAI.FiatMaxSpeed = 700f;
            }
            if (other.tag == "EHonda")
            {

                CarAI.HondaMaxSpeed = 700f;
            }
            if (other.tag == "EChevrolet")
            {
                CarAI.ChevroletMaxSpeed = 700f;

            }
            if (other.tag == "EHyundai")
            {
                CarAI.HyundaiMaxSpeed = 700f;

            }
            if (other.tag == "EPorsche")
            {

                CarAI.PorscheMaxSpeed = 700f;

            }
            if (other.tag == "EAstonMartin")
            {

                CarAI.AstonMartinMaxSpeed = 700f;

            }
            if (other.tag == "Eferrari")
            {

                CarAI.FerrariMaxSpeed = 700f;

            }
            if (other.tag == "EMustang")
            {

                CarAI.MustangMaxSpeed = 700f;

            }
            if (other.tag == "ELamborghini")
            {

                CarAI.LamborghiniMaxSpeed = 700f;

            }
            if (other.tag == "EMercedes")
            {

                CarAI.MercedesMaxSpeed = 700f;

            }
        }



    }
}
