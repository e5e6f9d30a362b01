/*
 * Sells stat upgrades for ten car objects in exchange for ScoreManager.Points. Each car has three
 * stats (speed, brakes and handling), and each stat's tier is stored as its label text: the price
 * of the next step, or "NA" once all three steps are bought. Start hides every logo, label and the
 * not-enough-coins notice, and writes each car's starting price into its three labels. Every
 * frame, Update handles each car object whose own active flag is set: it shows that car's labels
 * and logo and reloads the saved tier strings from PlayerPrefs. It then maps each tier onto the
 * three shared sliders and, for bought speed and handling steps, onto static fields of
 * carbasiccontroller plus matching float keys. The three public upgrade methods compare a label
 * with the points balance, deduct the price, advance the label and save both, and Update applies
 * the new tier on the following frame.
 */
using UnityEngine;
using UnityEngine.UI;
/// <summary>
/// All state lives in scene references and PlayerPrefs. The class has no private fields, so between
/// frames and between sessions the label texts and their saved strings are the only record of which
/// tier each car has reached.
/// </summary>
public class Carspecs : MonoBehaviour
{
    /// <summary>
    /// Notice object shown by any upgrade branch that falls through to its final else. That happens
    /// on too few points, a locked first step, or a label holding a string no branch recognises.
    /// Nothing in this class hides it again after Start.
    /// </summary>
    public GameObject NotEnufCoins;
    /// <summary>
    /// Three sliders shared by all ten cars. Update writes them from every active car's block in
    /// turn, so when more than one car object is active, the later car in Fiat-to-Mercedes order
    /// writes last and its values are the ones left on screen.
    /// </summary>
    public Slider Acceleration;
    public Slider Brakes;
    public Slider Handling;

    /// <summary>
    /// The ten car objects. Only their own activeSelf flag is read, so a car counts as selected
    /// even while a parent object is inactive. The fields are listed in the same order as the
    /// blocks in Update and in the upgrade methods.
    /// </summary>
    public GameObject Fiat;
    public GameObject Honda;
    public GameObject Chevrolet;
    public GameObject Hyundai;
    public GameObject Porsche;
    public GameObject AstonMartin;
    public GameObject Ferrari;
    public GameObject Mustang;
    public GameObject Lamborghini;
    public GameObject Mercedes;


    /// <summary>
    /// Speed labels. Each text is both display and state: it holds the price of the car's next
    /// speed step, or "NA" after the last step. Every branch in Update and SpeedUpgrade tests it by
    /// exact string equality, so any other text matches no tier.
    /// </summary>
    public Text FiatSpeedText;
    public Text HondaSpeedText;
    public Text ChevroletSpeedText;
    public Text HyundaiSpeedText;
    public Text PorscheSpeedText;
    public Text AstonMartinSpeedText;
    public Text FerrariSpeedText;
    public Text MustangSpeedText;
    public Text LamborghiniSpeedText;
    public Text MercedesSpeedText;

    /// <summary>
    /// Brake labels, kept the same way as the speed labels: the price of the next brake step or
    /// "NA", saved under the car name followed by Brake.
    /// </summary>
    public Text FiatBrakeText;
    public Text HondaBrakeText;
    public Text ChevroletBrakeText;
    public Text HyundaiBrakeText;
    public Text PorscheBrakeText;
    public Text AstonMartinBrakeText;
    public Text FerrariBrakeText;
    public Text MustangBrakeText;
    public Text LamborghiniBrakeText;
    public Text MercedesBrakeText;

    /// <summary>
    /// Handling labels, same scheme, saved under the car name followed by Handle. Their tiers drive
    /// both the Handling slider and the car's lerp angle field on carbasiccontroller.
    /// </summary>
    public Text FiatHandleText;
    public Text HondaHandleText;
    public Text ChevroletHandleText;
    public Text HyundaiHandleText;
    public Text PorscheHandleText;
    public Text AstonMartinHandleText;
    public Text FerrariHandleText;
    public Text MustangHandleText;
    public Text LamborghiniHandleText;
    public Text MercedesHandleText;

    /// <summary>
    /// Nine objects that gate the first step of every car after the Fiat, from Unlock25 for the
    /// Honda up to Unlock225 for the Mercedes. Each is read only through activeSelf, and only at
    /// the starting tier; later steps of the same car ignore it.
    /// </summary>
    public GameObject Unlock25;
    public GameObject Unlock50;
    public GameObject Unlock75;
    public GameObject Unlock100;
    public GameObject Unlock125;
    public GameObject Unlock150;
    public GameObject Unlock175;
    public GameObject Unlock200;
    public GameObject Unlock225;

    /// <summary>
    /// Logo objects, one per car, switched on and off by Update in step with the car object's
    /// active flag.
    /// </summary>
    public GameObject FiatLogo;
    public GameObject HondaLogo;
    public GameObject ChevLogo;
    public GameObject HyunLogo;
    public GameObject PorscheLogo;
    public GameObject AstonLogo;
    public GameObject FerrariLogo;
    public GameObject MustangLogo;
    public GameObject LamboLogo;
    public GameObject MerciLogo;

    /// <summary>
    /// Runs before the first Update of this component. The starting prices written here are
    /// therefore already in the labels when Update's GetString calls fall back to the label text.
    /// </summary>
    void Start()
    {
        // Hiding everything first means nothing shows until Update finds an active car. An active
        // car's logo is turned on again in the very first frame.
        FiatLogo.SetActive(false);
        HondaLogo.SetActive(false);
        ChevLogo.SetActive(false);
        HyunLogo.SetActive(false);
        PorscheLogo.SetActive(false);
        AstonLogo.SetActive(false);
        FerrariLogo.SetActive(false);
        MustangLogo.SetActive(false);
        LamboLogo.SetActive(false);
        MerciLogo.SetActive(false);
        NotEnufCoins.SetActive(false);

        // Labels are hidden through Text.enabled rather than by deactivating their objects. Their
        // text can still be read and written by Update and the upgrade methods while they are
        // hidden.
        FiatSpeedText.enabled = false;
        HondaSpeedText.enabled = false;
        ChevroletSpeedText.enabled = false;
        HyundaiSpeedText.enabled = false;
        PorscheSpeedText.enabled = false;
        AstonMartinSpeedText.enabled = false;
        FerrariSpeedText.enabled = false;
        MustangSpeedText.enabled = false;
        LamborghiniSpeedText.enabled = false;
        MercedesSpeedText.enabled = false;

        FiatBrakeText.enabled = false;
        HondaBrakeText.enabled = false;
        ChevroletBrakeText.enabled = false;
        HyundaiBrakeText.enabled = false;
        PorscheBrakeText.enabled = false;
        AstonMartinBrakeText.enabled = false;
        FerrariBrakeText.enabled = false;
        MustangBrakeText.enabled = false;
        LamborghiniBrakeText.enabled = false;
        MercedesBrakeText.enabled = false;

        FiatHandleText.enabled = false;
        HondaHandleText.enabled = false;
        ChevroletHandleText.enabled = false;
        HyundaiHandleText.enabled = false;
        PorscheHandleText.enabled = false;
        AstonMartinHandleText.enabled = false;
        FerrariHandleText.enabled = false;
        MustangHandleText.enabled = false;
        LamborghiniHandleText.enabled = false;
        MercedesHandleText.enabled = false;
        //Acceleration

        FiatSpeedText.text = 2000.ToString();
        // Starting speed prices rise by 2000 per car in list order, from the Fiat's 2000 to the
        // Mercedes' 20000. These are defaults only: a saved key such as Hondaspeed replaces them
        // on the first Update in which that car is active.
        HondaSpeedText.text = 4000.ToString();
        ChevroletSpeedText.text = 6000.ToString();
        HyundaiSpeedText.text = 8000.ToString();
        PorscheSpeedText.text = 10000.ToString();
        AstonMartinSpeedText.text = 12000.ToString();
        FerrariSpeedText.text = 14000.ToString();
        MustangSpeedText.text = 16000.ToString();
        LamborghiniSpeedText.text = 18000.ToString();
        MercedesSpeedText.text = 20000.ToString();

        //Brakes
        FiatBrakeText.text = 2000.ToString();
        // Brake labels start on the same price ladder as speed, so all three stats of a car begin
        // at one shared price.
        HondaBrakeText.text = 4000.ToString();
        ChevroletBrakeText.text = 6000.ToString();
        HyundaiBrakeText.text = 8000.ToString();
        PorscheBrakeText.text = 10000.ToString();
        AstonMartinBrakeText.text = 12000.ToString();
        FerrariBrakeText.text = 14000.ToString();
        MustangBrakeText.text = 16000.ToString();
        LamborghiniBrakeText.text = 18000.ToString();
        MercedesBrakeText.text = 20000.ToString();

        //Handling
        FiatHandleText.text = 2000.ToString();
        // Handling uses the same ladder. Each stat then climbs three steps, each 2000 dearer than
        // the last; for example the Fiat pays 2000, 4000 and 6000, which is 12000 per stat and
        // 36000 for all three.
        HondaHandleText.text = 4000.ToString();
        ChevroletHandleText.text = 6000.ToString();
        HyundaiHandleText.text = 8000.ToString();
        PorscheHandleText.text = 10000.ToString();
        AstonMartinHandleText.text = 12000.ToString();
        FerrariHandleText.text = 14000.ToString();
        MustangHandleText.text = 16000.ToString();
        LamborghiniHandleText.text = 18000.ToString();
        MercedesHandleText.text = 20000.ToString();
    }

    /// <summary>
    /// Runs every frame and rebuilds the shop view from scratch: for each car it either shows and
    /// refreshes that car's labels, logo and sliders, or hides them. It rereads PlayerPrefs and
    /// rewrites the sliders, controller fields and float keys every frame, so an upgrade bought by
    /// a button appears one frame later without any further call.
    /// </summary>
    void Update()
    {
        // Fiat block, with the tier ladder 2000, 4000, 6000, NA. Every block below has the same
        // shape, with the car's own prices and output values.
        if (Fiat.activeSelf)
        {
            // Labels are re-enabled every frame while the car is active. This also undoes, by the
            // next frame, the hiding that an upgrade method applies to an NA label.
            FiatSpeedText.enabled = true;
            FiatBrakeText.enabled = true;
            FiatHandleText.enabled = true;
            FiatLogo.SetActive(true);

            // GetString returns the saved string, or the current label text when the key has never
            // been set, so a fresh install keeps the Start price. These keys must match the ones
            // the upgrade methods write letter for letter, including the lowercase "speed" in
            // Fiatspeed.
            FiatSpeedText.text = PlayerPrefs.GetString("Fiatspeed", FiatSpeedText.text);
            FiatBrakeText.text = PlayerPrefs.GetString("FiatBrake", FiatBrakeText.text);
            FiatHandleText.text = PlayerPrefs.GetString("FiatHandle", FiatHandleText.text);

            // At the starting tier only the slider moves. FiatMaxSpeed is not written, so
            // carbasiccontroller keeps whatever value it already holds until the first speed step
            // is bought.
            if (FiatSpeedText.text == "2000")
            {
                Acceleration.value = 0.2f;
            }
            // Example: after one speed purchase the label reads 4000, so this branch sets the
            // slider to 0.25, FiatMaxSpeed to 125 and the Fiatmaxspeed key to 125. Each later step
            // adds 0.05 to the slider and 5 to the top speed.
            if (FiatSpeedText.text == "4000")
            {
                Acceleration.value = 0.25f;
                carbasiccontroller.FiatMaxSpeed = 125f;
                PlayerPrefs.SetFloat("Fiatmaxspeed", 125f);
            }
            if (FiatSpeedText.text == "6000")
            {
                Acceleration.value = 0.3f;
                carbasiccontroller.FiatMaxSpeed = 130f;
                PlayerPrefs.SetFloat("Fiatmaxspeed", 130f);
            }
            // NA is the fully bought tier and gives the highest values, 0.35 and 135. A label
            // holding any string not matched here leaves the slider at its previous value.
            if (FiatSpeedText.text == "NA")
            {
                Acceleration.value = 0.35f;
                carbasiccontroller.FiatMaxSpeed = 135f;
                PlayerPrefs.SetFloat("Fiatmaxspeed", 135f);
            }

            // Brake tiers set only the Brakes slider, here and for every other car. No controller
            // field or float key is written for brakes anywhere in this class.
            if (FiatBrakeText.text == "2000")
            {
                Brakes.value = 0.15f;
            }
               
            if (FiatBrakeText.text == "4000")
            {
                Brakes.value = 0.2f;
            }
             
            if (FiatBrakeText.text == "6000")
            {
                Brakes.value = 0.25f;
            }
                
            if (FiatBrakeText.text == "NA")
            {
                Brakes.value = 0.3f;
            }

            // Handling at the starting tier likewise sets only the slider and leaves FiatLerpAngle
            // untouched.
            if (FiatHandleText.text == "2000")
            {
                Handling.value = 0.1f;
            }
            // Bought handling steps set FiatLerpAngle to 8, 9 and 10. The same value is stored
            // under the FiatLerpAngle key on every frame the tier holds, not only at the moment of
            // purchase.
            if (FiatHandleText.text == "4000")
            {
                Handling.value = 0.15f;
                carbasiccontroller.FiatLerpAngle = 8f;
                PlayerPrefs.SetFloat("FiatLerpAngle", 8f);
            }
            if (FiatHandleText.text == "6000")
            {
                Handling.value = 0.2f;
                carbasiccontroller.FiatLerpAngle = 9f;
                PlayerPrefs.SetFloat("FiatLerpAngle", 9f);
            }
            if (FiatHandleText.text == "NA")
            {
                Handling.value = 0.25f;
                carbasiccontroller.FiatLerpAngle = 10f;
                PlayerPrefs.SetFloat("FiatLerpAngle", 10f);
            }
        }
        else
        {
            // Inactive car: hide its three labels and its logo. The text is kept, so it still
            // serves as the GetString fallback when the car becomes active again.
            FiatSpeedText.enabled = false;
            FiatBrakeText.enabled = false;
            FiatHandleText.enabled = false;
            FiatLogo.SetActive(false);
        }

        // Honda block, with the ladder 4000, 6000, 8000, NA. The upgrade methods also gate its
        // first purchase on Unlock25; Update itself does not check that object.
        if (Honda.activeSelf)
        {
            HondaSpeedText.enabled = true;
            HondaBrakeText.enabled = true;
            HondaHandleText.enabled = true;
            HondaLogo.SetActive(true);

            // The saved Honda strings replace the Start prices. Keys are per car and per stat, so
            // each block reads only its own three entries.
            HondaSpeedText.text = PlayerPrefs.GetString("Hondaspeed", HondaSpeedText.text);
            HondaBrakeText.text = PlayerPrefs.GetString("HondaBrake", HondaBrakeText.text);
            HondaHandleText.text = PlayerPrefs.GetString("HondaHandle", HondaHandleText.text);

            // At the starting tier the slider is set to 0.25, one step above the Fiat's starting
            // value, and HondaMaxSpeed is not written.
            if (HondaSpeedText.text == "4000")
            {
                Acceleration.value = 0.25f;
            }
            // Bought speed steps set HondaMaxSpeed to 135, 140 and 145, beginning at the Fiat's
            // top value of 135. The float key written here is spelled HondaMaxSpeed.
            if (HondaSpeedText.text == "6000")
            {
                Acceleration.value = 0.3f;
                carbasiccontroller.HondaMaxSpeed = 135f;
                PlayerPrefs.SetFloat("HondaMaxSpeed", 135f);
            }
            if (HondaSpeedText.text == "8000")
            {
                Acceleration.value = 0.35f;
                carbasiccontroller.HondaMaxSpeed = 140f;
                PlayerPrefs.SetFloat("HondaMaxSpeed", 140f);
            }
            if (HondaSpeedText.text == "NA")
            {
                Acceleration.value = 0.4f;
                carbasiccontroller.HondaMaxSpeed = 145f;
                PlayerPrefs.SetFloat("HondaMaxSpeed", 145f);
            }

            // Honda brakes start at 0.15, the same slider value as the Fiat's starting brakes, and
            // climb by 0.05 per step to 0.3.
            if (HondaBrakeText.text == "4000")
            {
                Brakes.value = 0.15f;
            }

            if (HondaBrakeText.text == "6000")
            {
                Brakes.value = 0.2f;
            }

            if (HondaBrakeText.text == "8000")
            {
                Brakes.value = 0.25f;
            }

            if (HondaBrakeText.text == "NA")
            {
                Brakes.value = 0.3f;
            }

            // For handling, the starting tier sets only the slider, to 0.15. Bought steps set
            // HondaLerpAngle to 8, 9 and 10, the same angles as the Fiat.
            if (HondaHandleText.text == "4000")
            {
                Handling.value = 0.15f;
            }
            if (HondaHandleText.text == "6000")
            {
                Handling.value = 0.2f;
                carbasiccontroller.HondaLerpAngle = 8f;
                PlayerPrefs.SetFloat("HondaLerpAngle", 8f);
            }
            if (HondaHandleText.text == "8000")
            {
                Handling.value = 0.25f;
                carbasiccontroller.HondaLerpAngle = 9f;
                PlayerPrefs.SetFloat("HondaLerpAngle", 9f);
            }
            if (HondaHandleText.text == "NA")
            {
                Handling.value = 0.3f;
                carbasiccontroller.HondaLerpAngle = 10f;
                PlayerPrefs.SetFloat("HondaLerpAngle", 10f);
            }
        }
        else
        {
            // Hide the Honda's labels and logo whenever its object is inactive.
            HondaSpeedText.enabled = false;
            HondaBrakeText.enabled = false;
            HondaHandleText.enabled = false;
            HondaLogo.SetActive(false);
        }

        // Chevrolet block, with the ladder 6000, 8000, 10000, NA; the upgrade methods gate its
        // first purchase on Unlock50.
        if (Chevrolet.activeSelf)
        {
            ChevroletSpeedText.enabled = true;
            ChevroletBrakeText.enabled = true;
            ChevroletHandleText.enabled = true;
            ChevLogo.SetActive(true);

            // Read back the three Chevrolet tier strings, falling back to the label text when a
            // key does not exist yet.
            ChevroletSpeedText.text = PlayerPrefs.GetString("Chevroletspeed", ChevroletSpeedText.text);
            ChevroletBrakeText.text = PlayerPrefs.GetString("ChevroletBrake", ChevroletBrakeText.text);
            ChevroletHandleText.text = PlayerPrefs.GetString("ChevroletHandle", ChevroletHandleText.text);

            // The speed slider runs from 0.3 to 0.45 in steps of 0.05, and bought tiers set
            // ChevroletMaxSpeed to 145, 150 and 155.
            if (ChevroletSpeedText.text == "6000")
            {
                Acceleration.value = 0.3f;
            }
            if (ChevroletSpeedText.text == "8000")
            {
                Acceleration.value = 0.35f;
                // As for the other cars, this float key is written again on every frame the tier
                // holds while the Chevrolet is active.
                carbasiccontroller.ChevroletMaxSpeed = 145f;
                PlayerPrefs.SetFloat("ChevroletMaxSpeed", 145f);
            }
            if (ChevroletSpeedText.text == "10000")
            {
                Acceleration.value = 0.4f;
                carbasiccontroller.ChevroletMaxSpeed = 150f;
                PlayerPrefs.SetFloat("ChevroletMaxSpeed", 150f);
            }
            if (ChevroletSpeedText.text == "NA")
            {
                Acceleration.value = 0.45f;
                carbasiccontroller.ChevroletMaxSpeed = 155f;
                PlayerPrefs.SetFloat("ChevroletMaxSpeed", 155f);
            }

            // Chevrolet brakes run from 0.2 to 0.35.
            if (ChevroletBrakeText.text == "6000")
            {
                Brakes.value = 0.2f;
            }

            if (ChevroletBrakeText.text == "8000")
            {
                Brakes.value = 0.25f;
            }

            if (ChevroletBrakeText.text == "10000")
            {
                Brakes.value = 0.3f;
            }

            if (ChevroletBrakeText.text == "NA")
            {
                Brakes.value = 0.35f;
            }

            // For handling, the starting slider is 0.2. Bought tiers set ChevroletLerpAngle to 9,
            // 10 and 11, one degree above the Honda's angle at each step.
            if (ChevroletHandleText.text == "6000")
            {
                Handling.value = 0.2f;
            }
            if (ChevroletHandleText.text == "8000")
            {
                Handling.value = 0.25f;
                carbasiccontroller.ChevroletLerpAngle = 9f;
                PlayerPrefs.SetFloat("ChevroletLerpAngle", 9f);
            }
            if (ChevroletHandleText.text == "10000")
            {
                Handling.value = 0.3f;
                carbasiccontroller.ChevroletLerpAngle = 10f;
                PlayerPrefs.SetFloat("ChevroletLerpAngle", 10f);
            }
            if (ChevroletHandleText.text == "NA")
            {
                Handling.value = 0.35f;
                carbasiccontroller.ChevroletLerpAngle = 11f;
                PlayerPrefs.SetFloat("ChevroletLerpAngle", 11f);
            }
        }
        else
        {
            ChevroletSpeedText.enabled = false;
            ChevroletBrakeText.enabled = false;
            ChevroletHandleText.enabled = false;
            ChevLogo.SetActive(false);
        }

        // Hyundai block, with the ladder 8000, 10000, 12000, NA, gated on Unlock75. Here the saved
        // strings are read before the labels are enabled. Both happen within one frame, so the
        // order makes no visible difference.
        if (Hyundai.activeSelf)
        {
            HyundaiSpeedText.text = PlayerPrefs.GetString("Hyundaispeed", HyundaiSpeedText.text);
            HyundaiBrakeText.text = PlayerPrefs.GetString("HyundaiBrake", HyundaiBrakeText.text);
            HyundaiHandleText.text = PlayerPrefs.GetString("HyundaiHandle", HyundaiHandleText.text);

            HyundaiSpeedText.enabled = true;
            HyundaiBrakeText.enabled = true;
            HyundaiHandleText.enabled = true;
            HyunLogo.SetActive(true);

            // The speed slider runs from 0.4 to 0.55, and bought tiers set HyundaiMaxSpeed to 155,
            // 160 and 165. This starting slider value sits 0.1 above the Chevrolet's, not 0.05.
            if (HyundaiSpeedText.text == "8000")
            {
                Acceleration.value = 0.4f;
            }
            if (HyundaiSpeedText.text == "10000")
            {
                Acceleration.value = 0.45f;
                carbasiccontroller.HyundaiMaxSpeed = 155f;
                PlayerPrefs.SetFloat("HyundaiMaxSpeed", 155f);
            }
            if (HyundaiSpeedText.text == "12000")
            {
                Acceleration.value = 0.5f;
                carbasiccontroller.HyundaiMaxSpeed = 160f;
                PlayerPrefs.SetFloat("HyundaiMaxSpeed", 160f);
            }
            if (HyundaiSpeedText.text == "NA")
            {
                Acceleration.value = 0.55f;
                carbasiccontroller.HyundaiMaxSpeed = 165f;
                PlayerPrefs.SetFloat("HyundaiMaxSpeed", 165f);
            }

            // Hyundai brakes run from 0.2 to 0.35, the same values as the Chevrolet's.
            if (HyundaiBrakeText.text == "8000")
            {
                Brakes.value = 0.2f;
            }

            if (HyundaiBrakeText.text == "10000")
            {
                Brakes.value = 0.25f;
            }

            if (HyundaiBrakeText.text == "12000")
            {
                Brakes.value = 0.3f;
            }

            if (HyundaiBrakeText.text == "NA")
            {
                Brakes.value = 0.35f;
            }

            // For handling, the starting slider is 0.3. Bought tiers set HyundaiLerpAngle to 11,
            // 12 and 13 while the slider climbs to 0.45.
            if (HyundaiHandleText.text == "8000")
            {
                Handling.value = 0.3f;
            }
            if (HyundaiHandleText.text == "10000")
            {
                Handling.value = 0.35f;
                carbasiccontroller.HyundaiLerpAngle = 11f;
                PlayerPrefs.SetFloat("HyundaiLerpAngle", 11f);
            }
            if (HyundaiHandleText.text == "12000")
            {
                Handling.value = 0.4f;
                carbasiccontroller.HyundaiLerpAngle = 12f;
                PlayerPrefs.SetFloat("HyundaiLerpAngle", 12f);
            }
            if (HyundaiHandleText.text == "NA")
            {
                Handling.value = 0.45f;
                carbasiccontroller.HyundaiLerpAngle = 13f;
                PlayerPrefs.SetFloat("HyundaiLerpAngle", 13f);
            }
        }
        else
        {
            // Hide the Hyundai's labels and logo whenever its object is inactive.
            HyundaiSpeedText.enabled = false;
            HyundaiBrakeText.enabled = false;
            HyundaiHandleText.enabled = false;
            HyunLogo.SetActive(false);
        }

        // Porsche block, with the ladder 10000, 12000, 14000, NA, gated on Unlock100.
        if (Porsche.activeSelf)
        {
            PorscheSpeedText.text = PlayerPrefs.GetString("Porschespeed", PorscheSpeedText.text);
            PorscheBrakeText.text = PlayerPrefs.GetString("PorscheBrake", PorscheBrakeText.text);
            PorscheHandleText.text = PlayerPrefs.GetString("PorscheHandle", PorscheHandleText.text);

            PorscheSpeedText.enabled = true;
            PorscheBrakeText.enabled = true;
            PorscheHandleText.enabled = true;
            PorscheLogo.SetActive(true);

            // The speed slider runs from 0.5 to 0.65, and bought tiers set PorscheMaxSpeed to 165,
            // 170 and 175.
            if (PorscheSpeedText.text == "10000")
            {
                Acceleration.value = 0.5f;
            }
            if (PorscheSpeedText.text == "12000")
            {
                Acceleration.value = 0.55f;
                carbasiccontroller.PorscheMaxSpeed = 165f;
                PlayerPrefs.SetFloat("PorscheMaxSpeed", 165f);
            }
            if (PorscheSpeedText.text == "14000")
            {
                Acceleration.value = 0.6f;
                carbasiccontroller.PorscheMaxSpeed = 170f;
                PlayerPrefs.SetFloat("PorscheMaxSpeed", 170f);
            }
            if (PorscheSpeedText.text == "NA")
            {
                Acceleration.value = 0.65f;
                carbasiccontroller.PorscheMaxSpeed = 175f;
                PlayerPrefs.SetFloat("PorscheMaxSpeed", 175f);
            }

            // Porsche brakes run from 0.3 to 0.45.
            if (PorscheBrakeText.text == "10000")
            {
                Brakes.value = 0.3f;
            }

            if (PorscheBrakeText.text == "12000")
            {
                Brakes.value = 0.35f;
            }

            if (PorscheBrakeText.text == "14000")
            {
                Brakes.value = 0.4f;
            }

            if (PorscheBrakeText.text == "NA")
            {
                Brakes.value = 0.45f;
            }

            // The handling slider runs from 0.5 to 0.65, yet PorscheLerpAngle takes 9, 10 and 11,
            // below the Hyundai's angles. Slider height and angle therefore do not rise together
            // from one car to the next.
            if (PorscheHandleText.text == "10000")
            {
                Handling.value = 0.5f;
            }
            if (PorscheHandleText.text == "12000")
            {
                Handling.value = 0.55f;
                carbasiccontroller.PorscheLerpAngle = 9f;
                PlayerPrefs.SetFloat("PorscheLerpAngle", 9f);
            }
            if (PorscheHandleText.text == "14000")
            {
                Handling.value = 0.6f;
                carbasiccontroller.PorscheLerpAngle = 10f;
                PlayerPrefs.SetFloat("PorscheLerpAngle", 10f);
            }
            if (PorscheHandleText.text == "NA")
            {
                Handling.value = 0.65f;
                carbasiccontroller.PorscheLerpAngle = 11f;
                PlayerPrefs.SetFloat("PorscheLerpAngle", 11f);
            }
        }
        else
        {
            PorscheSpeedText.enabled = false;
            PorscheBrakeText.enabled = false;
            PorscheHandleText.enabled = false;
            PorscheLogo.SetActive(false);
        }

        // Aston Martin block, with the ladder 12000, 14000, 16000, NA, gated on Unlock125.
        if (AstonMartin.activeSelf)
        {
            AstonMartinSpeedText.text = PlayerPrefs.GetString("AstonMartinspeed", AstonMartinSpeedText.text);
            AstonMartinBrakeText.text = PlayerPrefs.GetString("AstonMartinBrake", AstonMartinBrakeText.text);
            AstonMartinHandleText.text = PlayerPrefs.GetString("AstonMartinHandle", AstonMartinHandleText.text);

            AstonMartinSpeedText.enabled = true;
            AstonMartinBrakeText.enabled = true;
            AstonMartinHandleText.enabled = true;
            AstonLogo.SetActive(true);

            // The speed slider runs from 0.55 to 0.7, and bought tiers set AstonMartinMaxSpeed to
            // 175, 180 and 185.
            if (AstonMartinSpeedText.text == "12000")
            {
                Acceleration.value = 0.55f;
            }
            if (AstonMartinSpeedText.text == "14000")
            {
                Acceleration.value = 0.6f;
                carbasiccontroller.AstonMartinMaxSpeed = 175f;
                PlayerPrefs.SetFloat("AstonMartinMaxSpeed", 175f);
            }
            if (AstonMartinSpeedText.text == "16000")
            {
                Acceleration.value = 0.65f;
                carbasiccontroller.AstonMartinMaxSpeed = 180f;
                PlayerPrefs.SetFloat("AstonMartinMaxSpeed", 180f);
            }
            if (AstonMartinSpeedText.text == "NA")
            {
                Acceleration.value = 0.7f;
                carbasiccontroller.AstonMartinMaxSpeed = 185f;
                PlayerPrefs.SetFloat("AstonMartinMaxSpeed", 185f);
            }

            // Aston Martin brakes run from 0.35 to 0.5.
            if (AstonMartinBrakeText.text == "12000")
            {
                Brakes.value = 0.35f;
            }

            if (AstonMartinBrakeText.text == "14000")
            {
                Brakes.value = 0.4f;
            }

            if (AstonMartinBrakeText.text == "16000")
            {
                Brakes.value = 0.45f;
            }

            if (AstonMartinBrakeText.text == "NA")
            {
                Brakes.value = 0.5f;
            }

            // The handling slider runs from 0.3 to 0.45, and bought tiers set AstonMartinLerpAngle
            // to 13, 14 and 15.
            if (AstonMartinHandleText.text == "12000")
            {
                Handling.value = 0.3f;
            }
            if (AstonMartinHandleText.text == "14000")
            {
                Handling.value = 0.35f;
                carbasiccontroller.AstonMartinLerpAngle = 13f;
                PlayerPrefs.SetFloat("AstonMartinLerpAngle", 13f);
            }
            if (AstonMartinHandleText.text == "16000")
            {
                Handling.value = 0.4f;
                carbasiccontroller.AstonMartinLerpAngle = 14f;
                PlayerPrefs.SetFloat("AstonMartinLerpAngle", 14f);
            }
            if (AstonMartinHandleText.text == "NA")
            {
                Handling.value = 0.45f;
                carbasiccontroller.AstonMartinLerpAngle = 15f;
                PlayerPrefs.SetFloat("AstonMartinLerpAngle", 15f);
            }
        }
        else
        {
            AstonMartinSpeedText.enabled = false;
            AstonMartinBrakeText.enabled = false;
            AstonMartinHandleText.enabled = false;
            AstonLogo.SetActive(false);
        }

        // Ferrari block, with the ladder 14000, 16000, 18000, NA, gated on Unlock150.
        if (Ferrari.activeSelf)
        {
            FerrariSpeedText.text = PlayerPrefs.GetString("Ferrarispeed", FerrariSpeedText.text);
            FerrariBrakeText.text = PlayerPrefs.GetString("FerrariBrake", FerrariBrakeText.text);
            FerrariHandleText.text = PlayerPrefs.GetString("FerrariHandle", FerrariHandleText.text);

            FerrariSpeedText.enabled = true;
            FerrariBrakeText.enabled = true;
            FerrariHandleText.enabled = true;
            FerrariLogo.SetActive(true);

            // The speed slider runs from 0.6 to 0.75, and bought tiers set FerrariMaxSpeed to 185,
            // 190 and 195.
            if (FerrariSpeedText.text == "14000")
            {
                Acceleration.value = 0.6f;
            }
            if (FerrariSpeedText.text == "16000")
            {
                Acceleration.value = 0.65f;
                carbasiccontroller.FerrariMaxSpeed = 185f;
                PlayerPrefs.SetFloat("FerrariMaxSpeed", 185f);
            }
            if (FerrariSpeedText.text == "18000")
            {
                Acceleration.value = 0.7f;
                carbasiccontroller.FerrariMaxSpeed = 190f;
                PlayerPrefs.SetFloat("FerrariMaxSpeed", 190f);
            }
            if (FerrariSpeedText.text == "NA")
            {
                Acceleration.value = 0.75f;
                carbasiccontroller.FerrariMaxSpeed = 195f;
                PlayerPrefs.SetFloat("FerrariMaxSpeed", 195f);
            }

            // Ferrari brakes run from 0.5 to 0.65.
            if (FerrariBrakeText.text == "14000")
            {
                Brakes.value = 0.5f;
            }

            if (FerrariBrakeText.text == "16000")
            {
                Brakes.value = 0.55f;
            }

            if (FerrariBrakeText.text == "18000")
            {
                Brakes.value = 0.6f;
            }

            if (FerrariBrakeText.text == "NA")
            {
                Brakes.value = 0.65f;
            }

            // Handling uses the same slider values as the Aston Martin, from 0.3 to 0.45, and the
            // same lerp angles of 13, 14 and 15.
            if (FerrariHandleText.text == "14000")

            {
                Handling.value = 0.3f;
            }
            if (FerrariHandleText.text == "16000")
            {
                Handling.value = 0.35f;
                carbasiccontroller.FerrariLerpAngle = 13f;
                PlayerPrefs.SetFloat("FerrariLerpAngle", 13f);
            }
            if (FerrariHandleText.text == "18000")
            {
                Handling.value = 0.4f;
                carbasiccontroller.FerrariLerpAngle = 14f;
                PlayerPrefs.SetFloat("FerrariLerpAngle", 14f);
            }
            if (FerrariHandleText.text == "NA")
            {
                Handling.value = 0.45f;
                carbasiccontroller.FerrariLerpAngle = 15f;
                PlayerPrefs.SetFloat("FerrariLerpAngle", 15f);
            }
        }
        else
        {
            FerrariSpeedText.enabled = false;
            FerrariBrakeText.enabled = false;
            FerrariHandleText.enabled = false;
            FerrariLogo.SetActive(false);
        }

        // Mustang block, with the ladder 16000, 18000, 20000, NA, gated on Unlock175.
        if (Mustang.activeSelf)
        {
            MustangSpeedText.enabled = true;
            MustangBrakeText.enabled = true;
            MustangHandleText.enabled = true;
            MustangLogo.SetActive(true);

            // Here the labels are enabled before the read-back, as in the first three blocks.
            // Either order gives the same result within the frame.
            MustangSpeedText.text = PlayerPrefs.GetString("Mustangspeed", MustangSpeedText.text);
            MustangBrakeText.text = PlayerPrefs.GetString("MustangBrake", MustangBrakeText.text);
            MustangHandleText.text = PlayerPrefs.GetString("MustangHandle", MustangHandleText.text);

            // The speed slider runs from 0.65 to 0.8, and bought tiers set MustangMaxSpeed to 195,
            // 200 and 205.
            if (MustangSpeedText.text == "16000")
            {
                Acceleration.value = 0.65f;
            }
            if (MustangSpeedText.text == "18000")
            {
                Acceleration.value = 0.7f;
                carbasiccontroller.MustangMaxSpeed = 195f;
                PlayerPrefs.SetFloat("MustangMaxSpeed", 195f);
            }
            if (MustangSpeedText.text == "20000")
            {
                Acceleration.value = 0.75f;
                carbasiccontroller.MustangMaxSpeed = 200f;
                PlayerPrefs.SetFloat("MustangMaxSpeed", 200f);
            }
            if (MustangSpeedText.text == "NA")
            {
                Acceleration.value = 0.8f;
                carbasiccontroller.MustangMaxSpeed = 205f;
                PlayerPrefs.SetFloat("MustangMaxSpeed", 205f);
            }

            // Mustang brakes run from 0.6 to 0.75.
            if (MustangBrakeText.text == "16000")
            {
                Brakes.value = 0.6f;
            }

            if (MustangBrakeText.text == "18000")
            {
                Brakes.value = 0.65f;
            }

            if (MustangBrakeText.text == "20000")
            {
                Brakes.value = 0.7f;
            }

            if (MustangBrakeText.text == "NA")
            {
                Brakes.value = 0.75f;
            }

            // The handling slider runs from 0.5 to 0.65, and bought tiers set MustangLerpAngle to
            // 16, 17 and 18.
            if (MustangHandleText.text == "16000")
            {
                Handling.value = 0.5f;
            }
            if (MustangHandleText.text == "18000")
            {
                Handling.value = 0.55f;
                carbasiccontroller.MustangLerpAngle = 16f;
                PlayerPrefs.SetFloat("MustangLerpAngle", 16f);
            }
            if (MustangHandleText.text == "20000")
            {
                Handling.value = 0.6f;
                carbasiccontroller.MustangLerpAngle = 17f;
                PlayerPrefs.SetFloat("MustangLerpAngle", 17f);
            }
            if (MustangHandleText.text == "NA")
            {
                Handling.value = 0.65f;
                carbasiccontroller.MustangLerpAngle = 18f;
                PlayerPrefs.SetFloat("MustangLerpAngle", 18f);
            }
        }
        else
        {
            MustangSpeedText.enabled = false;
            MustangBrakeText.enabled = false;
            MustangHandleText.enabled = false;
            MustangLogo.SetActive(false);
        }

        // Lamborghini block, with the ladder 18000, 20000, 22000, NA, gated on Unlock200. Its
        // 22000 tier is a price that no earlier car uses.
        if (Lamborghini.activeSelf)
        {
            LamborghiniSpeedText.text = PlayerPrefs.GetString("Lamborghinispeed", LamborghiniSpeedText.text);
            LamborghiniBrakeText.text = PlayerPrefs.GetString("LamborghiniBrake", LamborghiniBrakeText.text);
            LamborghiniHandleText.text = PlayerPrefs.GetString("LamborghiniHandle", LamborghiniHandleText.text);

            LamborghiniSpeedText.enabled = true;
            LamborghiniBrakeText.enabled = true;
            LamborghiniHandleText.enabled = true;
            LamboLogo.SetActive(true);

            // The speed slider runs from 0.7 to 0.85, and bought tiers set LamborghiniMaxSpeed to
            // 205, 210 and 215.
            if (LamborghiniSpeedText.text == "18000")
            {
                Acceleration.value = 0.7f;
            }
            if (LamborghiniSpeedText.text == "20000")
            {
                Acceleration.value = 0.75f;
                carbasiccontroller.LamborghiniMaxSpeed = 205f;
                PlayerPrefs.SetFloat("LamborghiniMaxSpeed", 205f);
            }
            if (LamborghiniSpeedText.text == "22000")
            {
                Acceleration.value = 0.8f;
                carbasiccontroller.LamborghiniMaxSpeed = 210f;
                PlayerPrefs.SetFloat("LamborghiniMaxSpeed", 210f);
            }
            if (LamborghiniSpeedText.text == "NA")
            {
                Acceleration.value = 0.85f;
                carbasiccontroller.LamborghiniMaxSpeed = 215f;
                PlayerPrefs.SetFloat("LamborghiniMaxSpeed", 215f);
            }

            // Lamborghini brakes run from 0.4 to 0.55.
            if (LamborghiniBrakeText.text == "18000")
            {
                Brakes.value = 0.4f;
            }

            if (LamborghiniBrakeText.text == "20000")
            {
                Brakes.value = 0.45f;
            }

            if (LamborghiniBrakeText.text == "22000")
            {
                Brakes.value = 0.5f;
            }

            if (LamborghiniBrakeText.text == "NA")
            {
                Brakes.value = 0.55f;
            }

            // The handling slider runs from 0.65 to 0.8, and bought tiers set LamborghiniLerpAngle
            // to 16, 17 and 18.
            if (LamborghiniHandleText.text == "18000")
            {
                Handling.value = 0.65f;
            }
            if (LamborghiniHandleText.text == "20000")
            {
                Handling.value = 0.7f;
                carbasiccontroller.LamborghiniLerpAngle = 16f;
                PlayerPrefs.SetFloat("LamborghiniLerpAngle", 16f);
            }
            if (LamborghiniHandleText.text == "22000")
            {
                Handling.value = 0.75f;
                carbasiccontroller.LamborghiniLerpAngle = 17f;
                PlayerPrefs.SetFloat("LamborghiniLerpAngle", 17f);
            }
            if (LamborghiniHandleText.text == "NA")
            {
                Handling.value = 0.8f;
                carbasiccontroller.LamborghiniLerpAngle = 18f;
                PlayerPrefs.SetFloat("LamborghiniLerpAngle", 18f);
            }
        }
        else
        {
            LamborghiniSpeedText.enabled = false;
            LamborghiniBrakeText.enabled = false;
            LamborghiniHandleText.enabled = false;
            LamboLogo.SetActive(false);
        }

        // Mercedes block, with the ladder 20000, 22000, 24000, NA, gated on Unlock225. Being last,
        // it writes the shared sliders after every other active car in the same frame.
        if (Mercedes.activeSelf)
        {
            MercedesSpeedText.text = PlayerPrefs.GetString("Mercedesspeed", MercedesSpeedText.text);
            MercedesBrakeText.text = PlayerPrefs.GetString("MercedesBrake", MercedesBrakeText.text);
            MercedesHandleText.text = PlayerPrefs.GetString("MercedesHandle", MercedesHandleText.text);

            MercedesSpeedText.enabled = true;
            MercedesBrakeText.enabled = true;
            MercedesHandleText.enabled = true;
            MerciLogo.SetActive(true);

            // The speed slider runs from 0.8 to 0.95, and bought tiers set MercedesMaxSpeed to
            // 215, 220 and 225, the highest speed values in the class.
            if (MercedesSpeedText.text == "20000")
            {
                Acceleration.value = 0.8f;
            }
            if (MercedesSpeedText.text == "22000")
            {
                Acceleration.value = 0.85f;
                carbasiccontroller.MercedesMaxSpeed = 215f;
                PlayerPrefs.SetFloat("MercedesMaxSpeed", 215f);
            }
            if (MercedesSpeedText.text == "24000")
            {
                Acceleration.value = 0.9f;
                carbasiccontroller.MercedesMaxSpeed = 220f;
                PlayerPrefs.SetFloat("MercedesMaxSpeed", 220f);
            }
            if (MercedesSpeedText.text == "NA")
            {
                Acceleration.value = 0.95f;
                carbasiccontroller.MercedesMaxSpeed = 225f;
                PlayerPrefs.SetFloat("MercedesMaxSpeed", 225f);
            }

            // Mercedes brakes run from 0.7 to 0.85.
            if (MercedesBrakeText.text == "20000")
            {
                Brakes.value = 0.7f;
            }

            if (MercedesBrakeText.text == "22000")
            {
                Brakes.value = 0.75f;
            }

            if (MercedesBrakeText.text == "24000")
            {
                Brakes.value = 0.8f;
            }

            if (MercedesBrakeText.text == "NA")
            {
                Brakes.value = 0.85f;
            }

            // The handling slider runs from 0.5 to 0.65, and bought tiers set MercedesLerpAngle to
            // 16, 17 and 18, the same as the Mustang.
            if (MercedesHandleText.text == "20000")
            {
                Handling.value = 0.5f;
            }
            if (MercedesHandleText.text == "22000")
            {
                Handling.value = 0.55f;
                carbasiccontroller.MercedesLerpAngle = 16f;
                PlayerPrefs.SetFloat("MercedesLerpAngle", 16f);
            }
            if (MercedesHandleText.text == "24000")
            {
                Handling.value = 0.6f;
                carbasiccontroller.MercedesLerpAngle = 17f;
                PlayerPrefs.SetFloat("MercedesLerpAngle", 17f);
            }
            if (MercedesHandleText.text == "NA")
            {
                Handling.value = 0.65f;
                carbasiccontroller.MercedesLerpAngle = 18f;
                PlayerPrefs.SetFloat("MercedesLerpAngle", 18f);
            }
        }
        else
        {
            // Hide the Mercedes labels and logo whenever its object is inactive.
            MercedesSpeedText.enabled = false;
            MercedesBrakeText.enabled = false;
            MercedesHandleText.enabled = false;
            MerciLogo.SetActive(false);
        }


    }

    /// <summary>
    /// Buys one speed step for one car. The car tests are chained with else if, so only the first
    /// active car in Fiat-to-Mercedes order is handled; BrakeUpgrade and HandleUpgrade instead test
    /// each car with its own if. A purchase changes the label, saves it, deducts the price from
    /// ScoreManager.Points and saves the balance, and Update applies the new tier on the next
    /// frame.
    /// </summary>
    public void SpeedUpgrade()
    {
        // The car to upgrade is chosen only from the car objects' own active flags; nothing is
        // passed in. If no car object is active, every test fails and the call does nothing, not
        // even show the notice.
        if (Fiat.activeSelf)
        {
            // The tier string and the price are the same number, so a label of 2000 needs at least
            // 2000 points. The Fiat has no Unlock check.
            if (FiatSpeedText.text == "2000" && ScoreManager.Points >= 2000)
            {
                // Advance the label to the next price. The following tests are else if, so this
                // one call cannot also match the 4000 branch and buy a second step.
                FiatSpeedText.text = 4000.ToString();
                // Saving at once keeps the key in step with the label. When a key already exists,
                // the next Update would otherwise read the old saved string back over the new
                // label.
                PlayerPrefs.SetString("Fiatspeed", FiatSpeedText.text);
                // Example: with 5000 points this purchase leaves 3000. A second call then finds
                // the label at 4000 with only 3000 points, no branch matches, and NotEnufCoins is
                // shown.
                ScoreManager.Points -= 2000;
                // The balance is stored as a float under the Points key after every purchase, so
                // it persists alongside the tier strings.
                PlayerPrefs.SetFloat("Points", ScoreManager.Points);
            }
            else if (FiatSpeedText.text == "4000" && ScoreManager.Points >= 4000)
            {
                // The second step costs 4000 and moves the label to 6000, which Update maps to 130
                // top speed.
                FiatSpeedText.text = 6000.ToString();
                PlayerPrefs.SetString("Fiatspeed", FiatSpeedText.text);
                ScoreManager.Points -= 4000;
                PlayerPrefs.SetFloat("Points", ScoreManager.Points);
            }
            else if (FiatSpeedText.text == "6000" && ScoreManager.Points >= 6000)
            {
                // The third purchase sets the label to NA, the top tier that Update looks for.
                FiatSpeedText.text = "NA";
                PlayerPrefs.SetString("Fiatspeed", FiatSpeedText.text);
                ScoreManager.Points -= 6000;
                PlayerPrefs.SetFloat("Points", ScoreManager.Points);
            }
            else if (FiatSpeedText.text == "NA")
            {
                // Already at NA: nothing is charged, the same string is saved again and the label
                // is hidden. Update enables the label again on the next frame while the Fiat is
                // active.
                PlayerPrefs.SetString("Fiatspeed", FiatSpeedText.text);
                FiatSpeedText.enabled = false;
            }
            else
            {
                // Reached when no branch applies: too few points for the price on the label, or a
                // label that matches none of the tiers.
                NotEnufCoins.SetActive(true);
            }
        }


        else if (Honda.activeSelf)
        {
            // The Honda's first step also needs Unlock25 to be inactive. If it is active, the
            // later branches test other prices and fail too, so a locked car shows NotEnufCoins
            // exactly as a short balance does.
            if (HondaSpeedText.text == "4000" && ScoreManager.Points >= 4000 && !Unlock25.activeSelf)
            {
                // Honda speed steps cost 4000, 6000 and 8000, which is 18000 in total.
                HondaSpeedText.text = 6000.ToString();
                PlayerPrefs.SetString("Hondaspeed", HondaSpeedText.text);
                ScoreManager.Points -= 4000;
                PlayerPrefs.SetFloat("Points", ScoreManager.Points);
            }
            else if (HondaSpeedText.text == "6000" && ScoreManager.Points >= 6000)
            {
                // The second step has no gate, because the unlock object is checked only at the
                // first step. A Honda already at 6000 keeps upgrading even if Unlock25 is active.
                HondaSpeedText.text = 8000.ToString();
                PlayerPrefs.SetString("Hondaspeed", HondaSpeedText.text);
                ScoreManager.Points -= 6000;
                PlayerPrefs.SetFloat("Points", ScoreManager.Points);
            }
            else if (HondaSpeedText.text == "8000" && ScoreManager.Points >= 8000)
            {
                // The final Honda step sets NA, after which Update gives a slider value of 0.4 and
                // a HondaMaxSpeed of 145.
                HondaSpeedText.text = "NA";
                PlayerPrefs.SetString("Hondaspeed", HondaSpeedText.text);
                ScoreManager.Points -= 8000;
                PlayerPrefs.SetFloat("Points", ScoreManager.Points);
            }
            else if (HondaSpeedText.text == "NA")
            {
                PlayerPrefs.SetString("Hondaspeed", HondaSpeedText.text);
                HondaSpeedText.enabled = false;
            }
            else
            {
                NotEnufCoins.SetActive(true);
            }
        }


        else if (Chevrolet.activeSelf)
        {
            // The Chevrolet's first step needs Unlock50 to be inactive; its prices are 6000, 8000
            // and 10000.
            if (ChevroletSpeedText.text == "6000" && ScoreManager.Points >= 6000 && !Unlock50.activeSelf)
            {
                ChevroletSpeedText.text = 8000.ToString();
                PlayerPrefs.SetString("Chevroletspeed", ChevroletSpeedText.text);
                ScoreManager.Points -= 6000;
                PlayerPrefs.SetFloat("Points", ScoreManager.Points);
            }
            else if (ChevroletSpeedText.text == "8000" && ScoreManager.Points >= 8000)
            {
                ChevroletSpeedText.text = 10000.ToString();
                PlayerPrefs.SetString("Chevroletspeed", ChevroletSpeedText.text);
                ScoreManager.Points -= 8000;
                PlayerPrefs.SetFloat("Points", ScoreManager.Points);
            }
            else if (ChevroletSpeedText.text == "10000" && ScoreManager.Points >= 10000)
            {
                ChevroletSpeedText.text = "NA";
                PlayerPrefs.SetString("Chevroletspeed", ChevroletSpeedText.text);
                ScoreManager.Points -= 10000;
                PlayerPrefs.SetFloat("Points", ScoreManager.Points);
            }
            else if (ChevroletSpeedText.text == "NA")
            {
                PlayerPrefs.SetString("Chevroletspeed", ChevroletSpeedText.text);
                ChevroletSpeedText.enabled = false;
            }
            else
            {
                NotEnufCoins.SetActive(true);
            }
        }


        else if (Hyundai.activeSelf)
        {
            // The Hyundai's first step needs Unlock75 to be inactive; its prices are 8000, 10000
            // and 12000.
            if (HyundaiSpeedText.text == "8000" && ScoreManager.Points >= 8000 && !Unlock75.activeSelf)
            {
                HyundaiSpeedText.text = 10000.ToString();
                PlayerPrefs.SetString("Hyundaispeed", HyundaiSpeedText.text);
                ScoreManager.Points -= 8000;
                PlayerPrefs.SetFloat("Points", ScoreManager.Points);
            }
            else if (HyundaiSpeedText.text == "10000" && ScoreManager.Points >= 10000)
            {
                HyundaiSpeedText.text = 12000.ToString();
                PlayerPrefs.SetString("Hyundaispeed", HyundaiSpeedText.text);
                ScoreManager.Points -= 10000;
                PlayerPrefs.SetFloat("Points", ScoreManager.Points);
            }
            else if (HyundaiSpeedText.text == "12000" && ScoreManager.Points >= 12000)
            {
                HyundaiSpeedText.text = "NA";
                PlayerPrefs.SetString("Hyundaispeed", HyundaiSpeedText.text);
                ScoreManager.Points -= 12000;
                PlayerPrefs.SetFloat("Points", ScoreManager.Points);
            }
            else if (HyundaiSpeedText.text == "NA")
            {
                PlayerPrefs.SetString("Hyundaispeed", HyundaiSpeedText.text);
                HyundaiSpeedText.enabled = false;
            }
            else
            {
                NotEnufCoins.SetActive(true);
            }
        }


        else if (Porsche.activeSelf)
        {
            // The Porsche's first step needs Unlock100 to be inactive; its prices are 10000, 12000
            // and 14000.
            if (PorscheSpeedText.text == "10000" && ScoreManager.Points >= 10000 && !Unlock100.activeSelf)
            {
                PorscheSpeedText.text = 12000.ToString();
                PlayerPrefs.SetString("Porschespeed", PorscheSpeedText.text);
                ScoreManager.Points -= 10000;
                PlayerPrefs.SetFloat("Points", ScoreManager.Points);
            }
            else if (PorscheSpeedText.text == "12000" && ScoreManager.Points >= 12000)
            {
                PorscheSpeedText.text = 14000.ToString();
                PlayerPrefs.SetString("Porschespeed", PorscheSpeedText.text);
                ScoreManager.Points -= 12000;
                PlayerPrefs.SetFloat("Points", ScoreManager.Points);
            }
            else if (PorscheSpeedText.text == "14000" && ScoreManager.Points >= 14000)
            {
                PorscheSpeedText.text = "NA";
                PlayerPrefs.SetString("Porschespeed", PorscheSpeedText.text);
                ScoreManager.Points -= 14000;
                PlayerPrefs.SetFloat("Points", ScoreManager.Points);
            }
            else if (PorscheSpeedText.text == "NA")
            {
                PlayerPrefs.SetString("Porschespeed", PorscheSpeedText.text);
                PorscheSpeedText.enabled = false;
            }
            else
            {
                NotEnufCoins.SetActive(true);
            }
        }


        else if (AstonMartin.activeSelf)
        {
            // The Aston Martin's first step needs Unlock125 to be inactive. Its prices are 12000,
            // 14000 and 16000, and its saved key is AstonMartinspeed.
            if (AstonMartinSpeedText.text == "12000" && ScoreManager.Points >= 12000 && !Unlock125.activeSelf)
            {
                AstonMartinSpeedText.text = 14000.ToString();
                PlayerPrefs.SetString("AstonMartinspeed", AstonMartinSpeedText.text);
                ScoreManager.Points -= 12000;
                PlayerPrefs.SetFloat("Points", ScoreManager.Points);
            }
            else if (AstonMartinSpeedText.text == "14000" && ScoreManager.Points >= 14000)
            {
                AstonMartinSpeedText.text = 16000.ToString();
                PlayerPrefs.SetString("AstonMartinspeed", AstonMartinSpeedText.text);
                ScoreManager.Points -= 14000;
                PlayerPrefs.SetFloat("Points", ScoreManager.Points);
            }
            else if (AstonMartinSpeedText.text == "16000" && ScoreManager.Points >= 16000)
            {
                AstonMartinSpeedText.text = "NA";
                PlayerPrefs.SetString("AstonMartinspeed", AstonMartinSpeedText.text);
                ScoreManager.Points -= 16000;
                PlayerPrefs.SetFloat("Points", ScoreManager.Points);
            }
            else if (AstonMartinSpeedText.text == "NA")
            {
                PlayerPrefs.SetString("AstonMartinspeed", AstonMartinSpeedText.text);
                AstonMartinSpeedText.enabled = false;
            }
            else
            {
                NotEnufCoins.SetActive(true);
            }
        }

        else if (Ferrari.activeSelf)
        {
            // The Ferrari's first step needs Unlock150 to be inactive; its prices are 14000, 16000
            // and 18000.
            if (FerrariSpeedText.text == "14000" && ScoreManager.Points >= 14000 && !Unlock150.activeSelf)
            {
                FerrariSpeedText.text = 16000.ToString();
                PlayerPrefs.SetString("Ferrarispeed", FerrariSpeedText.text);
                ScoreManager.Points -= 14000;
                PlayerPrefs.SetFloat("Points", ScoreManager.Points);
            }
            else if (FerrariSpeedText.text == "16000" && ScoreManager.Points >= 16000)
            {
                FerrariSpeedText.text = 18000.ToString();
                PlayerPrefs.SetString("Ferrarispeed", FerrariSpeedText.text);
                ScoreManager.Points -= 16000;
                PlayerPrefs.SetFloat("Points", ScoreManager.Points);
            }

            else if (FerrariSpeedText.text == "18000" && ScoreManager.Points >= 18000)
            {
                FerrariSpeedText.text = "NA";
                PlayerPrefs.SetString("Ferrarispeed", FerrariSpeedText.text);
                ScoreManager.Points -= 18000;
                PlayerPrefs.SetFloat("Points", ScoreManager.Points);
            }
            else if (FerrariSpeedText.text == "NA")
            {
                PlayerPrefs.SetString("Ferrarispeed", FerrariSpeedText.text);
                FerrariSpeedText.enabled = false;
            }
            else
            {
                NotEnufCoins.SetActive(true);
            }
        }

        else if (Mustang.activeSelf)
        {
            // The Mustang's first step needs Unlock175 to be inactive; its prices are 16000, 18000
            // and 20000.
            if (MustangSpeedText.text == "16000" && ScoreManager.Points >= 16000 && !Unlock175.activeSelf)
            {
                MustangSpeedText.text = 18000.ToString();
                PlayerPrefs.SetString("Mustangspeed", MustangSpeedText.text);
                ScoreManager.Points -= 16000;
                PlayerPrefs.SetFloat("Points", ScoreManager.Points);
            }
            else if (MustangSpeedText.text == "18000" && ScoreManager.Points >= 18000)
            {
                MustangSpeedText.text = 20000.ToString();
                PlayerPrefs.SetString("Mustangspeed", MustangSpeedText.text);
                ScoreManager.Points -= 18000;
                PlayerPrefs.SetFloat("Points", ScoreManager.Points);
            }
            else if (MustangSpeedText.text == "20000" && ScoreManager.Points >= 20000)
            {
                MustangSpeedText.text = "NA";
                PlayerPrefs.SetString("Mustangspeed", MustangSpeedText.text);
                ScoreManager.Points -= 20000;
                PlayerPrefs.SetFloat("Points", ScoreManager.Points);
            }
            else if (MustangSpeedText.text == "NA")
            {
                PlayerPrefs.SetString("Mustangspeed", MustangSpeedText.text);
                MustangSpeedText.enabled = false;
            }
            else
            {
                NotEnufCoins.SetActive(true);
            }
        }

        else if (Lamborghini.activeSelf)
        {
            // The Lamborghini's first step needs Unlock200 to be inactive; its prices are 18000,
            // 20000 and 22000.
            if (LamborghiniSpeedText.text == "18000" && ScoreManager.Points >= 18000 && !Unlock200.activeSelf)
            {
                LamborghiniSpeedText.text = 20000.ToString();
                PlayerPrefs.SetString("Lamborghinispeed", LamborghiniSpeedText.text);
                ScoreManager.Points -= 18000;
                PlayerPrefs.SetFloat("Points", ScoreManager.Points);
            }
            else if (LamborghiniSpeedText.text == "20000" && ScoreManager.Points >= 20000)
            {
                LamborghiniSpeedText.text = 22000.ToString();
                PlayerPrefs.SetString("Lamborghinispeed", LamborghiniSpeedText.text);
                ScoreManager.Points -= 20000;
                PlayerPrefs.SetFloat("Points", ScoreManager.Points);
            }
            else if (LamborghiniSpeedText.text == "22000" && ScoreManager.Points >= 22000)
            {
                LamborghiniSpeedText.text = "NA";
                PlayerPrefs.SetString("Lamborghinispeed", LamborghiniSpeedText.text);
                ScoreManager.Points -= 22000;
                PlayerPrefs.SetFloat("Points", ScoreManager.Points);
            }
            else if (LamborghiniSpeedText.text == "NA")
            {
                PlayerPrefs.SetString("Lamborghinispeed", LamborghiniSpeedText.text);
                LamborghiniSpeedText.enabled = false;
            }
            else
            {
                NotEnufCoins.SetActive(true);
            }
        }

        else if (Mercedes.activeSelf)
        {
            // The Mercedes' first step needs Unlock225 to be inactive. Its prices are 20000, 22000
            // and 24000, so a full speed upgrade costs 66000 points.
            if (MercedesSpeedText.text == "20000" && ScoreManager.Points >= 20000 && !Unlock225.activeSelf)
            {
                MercedesSpeedText.text = 22000.ToString();
                PlayerPrefs.SetString("Mercedesspeed", MercedesSpeedText.text);
                ScoreManager.Points -= 20000;
                PlayerPrefs.SetFloat("Points", ScoreManager.Points);
            }
            else if (MercedesSpeedText.text == "22000" && ScoreManager.Points >= 22000)
            {
                MercedesSpeedText.text = 24000.ToString();
                PlayerPrefs.SetString("Mercedesspeed", MercedesSpeedText.text);
                ScoreManager.Points -= 22000;
                PlayerPrefs.SetFloat("Points", ScoreManager.Points);
            }
            else if (MercedesSpeedText.text == "24000" && ScoreManager.Points >= 24000)
            {
                MercedesSpeedText.text = "NA";
                PlayerPrefs.SetString("Mercedesspeed", MercedesSpeedText.text);
                ScoreManager.Points -= 24000;
                PlayerPrefs.SetFloat("Points", ScoreManager.Points);
            }
            else if (MercedesSpeedText.text == "NA")
            {
                PlayerPrefs.SetString("Mercedesspeed", MercedesSpeedText.text);
                MercedesSpeedText.enabled = false;
            }
            else
            {
                // Mercedes fallback for a short balance, a locked first step or an unknown label.
                // No points are deducted on this path.
                NotEnufCoins.SetActive(true);
            }

        }
    }
    /// <summary>
    /// Buys one brake step, with the same prices and Unlock gates as SpeedUpgrade, but under keys
    /// ending in Brake. Each car is tested with its own if, so when several car objects are active
    /// each of them gets a step, or triggers the notice, in a single call.
    /// </summary>
    public void BrakeUpgrade()
    {
        // Within each car the steps stay chained with else if, so a car still advances at most one
        // step per call.
        if (Fiat.activeSelf)
        {
            // Fiat brake steps cost 2000, 4000 and 6000, then the label reads NA; there is no
            // unlock gate.
            if (FiatBrakeText.text == "2000" && ScoreManager.Points >= 2000)
            {
                FiatBrakeText.text = 4000.ToString();
                PlayerPrefs.SetString("FiatBrake", FiatBrakeText.text);
                ScoreManager.Points -= 2000;
                PlayerPrefs.SetFloat("Points", ScoreManager.Points);
            }
            else if (FiatBrakeText.text == "4000" && ScoreManager.Points >= 4000)
            {
                FiatBrakeText.text = 6000.ToString();
                PlayerPrefs.SetString("FiatBrake", FiatBrakeText.text);
                ScoreManager.Points -= 4000;
                PlayerPrefs.SetFloat("Points", ScoreManager.Points);
            }
            else if (FiatBrakeText.text == "6000" && ScoreManager.Points >= 6000)
            {
                FiatBrakeText.text = "NA";
                PlayerPrefs.SetString("FiatBrake", FiatBrakeText.text);
                ScoreManager.Points -= 6000;
                PlayerPrefs.SetFloat("Points", ScoreManager.Points);
            }
            else if (FiatBrakeText.text == "NA")
            {
                PlayerPrefs.SetString("FiatBrake", FiatBrakeText.text);
                FiatBrakeText.enabled = false;
            }
            else
            {
                // A car with too few points shows the notice even if an earlier car was upgraded
                // in the same call, because the notice is set per car and never cleared here.
                NotEnufCoins.SetActive(true);
            }
        }

        // A plain if rather than else if, so this test runs whatever happened for the Fiat.
        if (Honda.activeSelf)
        {
            // The first brake step is gated on Unlock25, as for speed. Update maps the new label
            // onto the Brakes slider only.
            if (HondaBrakeText.text == "4000" && ScoreManager.Points >= 4000 && !Unlock25.activeSelf)
            {
                HondaBrakeText.text = 6000.ToString();
                PlayerPrefs.SetString("HondaBrake", HondaBrakeText.text);
                ScoreManager.Points -= 4000;
                PlayerPrefs.SetFloat("Points", ScoreManager.Points);
            }
            else if (HondaBrakeText.text == "6000" && ScoreManager.Points >= 6000)
            {
                HondaBrakeText.text = 8000.ToString();
                PlayerPrefs.SetString("HondaBrake", HondaBrakeText.text);
                ScoreManager.Points -= 6000;
                PlayerPrefs.SetFloat("Points", ScoreManager.Points);
            }
            else if (HondaBrakeText.text == "8000" && ScoreManager.Points >= 8000)
            {
                HondaBrakeText.text = "NA";
                PlayerPrefs.SetString("HondaBrake", HondaBrakeText.text);
                ScoreManager.Points -= 8000;
                PlayerPrefs.SetFloat("Points", ScoreManager.Points);
            }
            else if (HondaBrakeText.text == "NA")
            {
                PlayerPrefs.SetString("HondaBrake", HondaBrakeText.text);
                HondaBrakeText.enabled = false;
            }
            else
            {
                NotEnufCoins.SetActive(true);
            }
        }



        // Chevrolet brakes are gated on Unlock50 and cost 6000, 8000 and 10000.
        if (Chevrolet.activeSelf)
        {
            if (ChevroletBrakeText.text == "6000" && ScoreManager.Points >= 6000 && !Unlock50.activeSelf)
            {
                ChevroletBrakeText.text = 8000.ToString();
                PlayerPrefs.SetString("ChevroletBrake", ChevroletBrakeText.text);
                ScoreManager.Points -= 6000;
                PlayerPrefs.SetFloat("Points", ScoreManager.Points);
            }
            else if (ChevroletBrakeText.text == "8000" && ScoreManager.Points >= 8000)
            {
                ChevroletBrakeText.text = 10000.ToString();
                PlayerPrefs.SetString("ChevroletBrake", ChevroletBrakeText.text);
                ScoreManager.Points -= 8000;
                PlayerPrefs.SetFloat("Points", ScoreManager.Points);
            }
            else if (ChevroletBrakeText.text == "10000" && ScoreManager.Points >= 10000)
            {
                ChevroletBrakeText.text = "NA";
                PlayerPrefs.SetString("ChevroletBrake", ChevroletBrakeText.text);
                ScoreManager.Points -= 10000;
                PlayerPrefs.SetFloat("Points", ScoreManager.Points);
            }
            else if (ChevroletBrakeText.text == "NA")
            {
                PlayerPrefs.SetString("ChevroletBrake", ChevroletBrakeText.text);
                ChevroletBrakeText.enabled = false;
            }
            else
            {
                NotEnufCoins.SetActive(true);
            }
        }

        // Hyundai brakes are gated on Unlock75 and cost 8000, 10000 and 12000.
        if (Hyundai.activeSelf)
        {
            if (HyundaiBrakeText.text == "8000" && ScoreManager.Points >= 8000 && !Unlock75.activeSelf)
            {
                HyundaiBrakeText.text = 10000.ToString();
                PlayerPrefs.SetString("HyundaiBrake", HyundaiBrakeText.text);
                ScoreManager.Points -= 8000;
                PlayerPrefs.SetFloat("Points", ScoreManager.Points);
            }
            else if (HyundaiBrakeText.text == "10000" && ScoreManager.Points >= 10000)
            {
                HyundaiBrakeText.text = 12000.ToString();
                PlayerPrefs.SetString("HyundaiBrake", HyundaiBrakeText.text);
                ScoreManager.Points -= 10000;
                PlayerPrefs.SetFloat("Points", ScoreManager.Points);
            }
            else if (HyundaiBrakeText.text == "12000" && ScoreManager.Points >= 12000)
            {
                HyundaiBrakeText.text = "NA";
                PlayerPrefs.SetString("HyundaiBrake", HyundaiBrakeText.text);
                ScoreManager.Points -= 12000;
                PlayerPrefs.SetFloat("Points", ScoreManager.Points);
            }
            else if (HyundaiBrakeText.text == "NA")
            {
                PlayerPrefs.SetString("HyundaiBrake", HyundaiBrakeText.text);
                HyundaiBrakeText.enabled = false;
            }
            else
            {
                NotEnufCoins.SetActive(true);
            }
        }

        // Porsche brakes are gated on Unlock100 and cost 10000, 12000 and 14000.
        if (Porsche.activeSelf)
        {
            if (PorscheBrakeText.text == "10000" && ScoreManager.Points >= 10000 && !Unlock100.activeSelf)
            {
                PorscheBrakeText.text = 12000.ToString();
                PlayerPrefs.SetString("PorscheBrake", PorscheBrakeText.text);
                ScoreManager.Points -= 10000;
                PlayerPrefs.SetFloat("Points", ScoreManager.Points);
            }
            else if (PorscheBrakeText.text == "12000" && ScoreManager.Points >= 12000)
            {
                PorscheBrakeText.text = 14000.ToString();
                PlayerPrefs.SetString("PorscheBrake", PorscheBrakeText.text);
                ScoreManager.Points -= 12000;
                PlayerPrefs.SetFloat("Points", ScoreManager.Points);
            }
            else if (PorscheBrakeText.text == "14000" && ScoreManager.Points >= 14000)
            {
                PorscheBrakeText.text = "NA";
                PlayerPrefs.SetString("PorscheBrake", PorscheBrakeText.text);
                ScoreManager.Points -= 14000;
                PlayerPrefs.SetFloat("Points", ScoreManager.Points);
            }
            else if (PorscheBrakeText.text == "NA")
            {
                PlayerPrefs.SetString("PorscheBrake", PorscheBrakeText.text);
                PorscheBrakeText.enabled = false;
            }
            else
            {
                NotEnufCoins.SetActive(true);
            }
        }

        // Aston Martin brakes are gated on Unlock125 and cost 12000, 14000 and 16000.
        if (AstonMartin.activeSelf)
        {
            if (AstonMartinBrakeText.text == "12000" && ScoreManager.Points >= 12000 && !Unlock125.activeSelf)
            {
                AstonMartinBrakeText.text = 14000.ToString();
                PlayerPrefs.SetString("AstonMartinBrake", AstonMartinBrakeText.text);
                ScoreManager.Points -= 12000;
                PlayerPrefs.SetFloat("Points", ScoreManager.Points);
            }
            else if (AstonMartinBrakeText.text == "14000" && ScoreManager.Points >= 14000)
            {
                AstonMartinBrakeText.text = 16000.ToString();
                PlayerPrefs.SetString("AstonMartinBrake", AstonMartinBrakeText.text);
                ScoreManager.Points -= 14000;
                PlayerPrefs.SetFloat("Points", ScoreManager.Points);
            }
            else if (AstonMartinBrakeText.text == "16000" && ScoreManager.Points >= 16000)
            {
                AstonMartinBrakeText.text = "NA";
                PlayerPrefs.SetString("AstonMartinBrake", AstonMartinBrakeText.text);
                ScoreManager.Points -= 16000;
                PlayerPrefs.SetFloat("Points", ScoreManager.Points);
            }
            else if (AstonMartinBrakeText.text == "NA")
            {
                PlayerPrefs.SetString("AstonMartinBrake", AstonMartinBrakeText.text);
                AstonMartinBrakeText.enabled = false;
            }
            else
            {
                NotEnufCoins.SetActive(true);
            }
        }

        // Ferrari brakes are gated on Unlock150 and cost 14000, 16000 and 18000.
        if (Ferrari.activeSelf)
        {
            if (FerrariBrakeText.text == "14000" && ScoreManager.Points >= 14000 && !Unlock150.activeSelf)
            {
                FerrariBrakeText.text = 16000.ToString();
                PlayerPrefs.SetString("FerrariBrake", FerrariBrakeText.text);
                ScoreManager.Points -= 14000;
                PlayerPrefs.SetFloat("Points", ScoreManager.Points);
            }
            else if (FerrariBrakeText.text == "16000" && ScoreManager.Points >= 16000)
            {
                FerrariBrakeText.text = 18000.ToString();
                PlayerPrefs.SetString("FerrariBrake", FerrariBrakeText.text);
                ScoreManager.Points -= 16000;
                PlayerPrefs.SetFloat("Points", ScoreManager.Points);
            }

            else if (FerrariBrakeText.text == "18000" && ScoreManager.Points >= 18000)
            {
                FerrariBrakeText.text = "NA";
                PlayerPrefs.SetString("FerrariBrake", FerrariBrakeText.text);
                ScoreManager.Points -= 18000;
                PlayerPrefs.SetFloat("Points", ScoreManager.Points);
            }
            else if (FerrariBrakeText.text == "NA")
            {
                PlayerPrefs.SetString("FerrariBrake", FerrariBrakeText.text);
                FerrariBrakeText.enabled = false;
            }
            else
            {
                NotEnufCoins.SetActive(true);
            }
        }

        // Mustang brakes are gated on Unlock175 and cost 16000, 18000 and 20000.
        if (Mustang.activeSelf)
        {
            if (MustangBrakeText.text == "16000" && ScoreManager.Points >= 16000 && !Unlock175.activeSelf)
            {
                MustangBrakeText.text = 18000.ToString();
                PlayerPrefs.SetString("MustangBrake", MustangBrakeText.text);
                ScoreManager.Points -= 16000;
                PlayerPrefs.SetFloat("Points", ScoreManager.Points);
            }
            else if (MustangBrakeText.text == "18000" && ScoreManager.Points >= 18000)
            {
                MustangBrakeText.text = 20000.ToString();
                PlayerPrefs.SetString("MustangBrake", MustangBrakeText.text);
                ScoreManager.Points -= 18000;
                PlayerPrefs.SetFloat("Points", ScoreManager.Points);
            }
            else if (MustangBrakeText.text == "20000" && ScoreManager.Points >= 20000)
            {
                MustangBrakeText.text = "NA";
                PlayerPrefs.SetString("MustangBrake", MustangBrakeText.text);
                ScoreManager.Points -= 20000;
                PlayerPrefs.SetFloat("Points", ScoreManager.Points);
            }
            else if (MustangBrakeText.text == "NA")
            {
                PlayerPrefs.SetString("MustangBrake", MustangBrakeText.text);
                MustangBrakeText.enabled = false;
            }
            else
            {
                NotEnufCoins.SetActive(true);
            }
        }

        // Lamborghini brakes are gated on Unlock200 and cost 18000, 20000 and 22000.
        if (Lamborghini.activeSelf)
        {
            if (LamborghiniBrakeText.text == "18000" && ScoreManager.Points >= 18000 && !Unlock200.activeSelf)
            {
                LamborghiniBrakeText.text = 20000.ToString();
                PlayerPrefs.SetString("LamborghiniBrake", LamborghiniBrakeText.text);
                ScoreManager.Points -= 18000;
                PlayerPrefs.SetFloat("Points", ScoreManager.Points);
            }
            else if (LamborghiniBrakeText.text == "20000" && ScoreManager.Points >= 20000)
            {
                LamborghiniBrakeText.text = 22000.ToString();
                PlayerPrefs.SetString("LamborghiniBrake", LamborghiniBrakeText.text);
                ScoreManager.Points -= 20000;
                PlayerPrefs.SetFloat("Points", ScoreManager.Points);
            }
            else if (LamborghiniBrakeText.text == "22000" && ScoreManager.Points >= 22000)
            {
                LamborghiniBrakeText.text = "NA";
                PlayerPrefs.SetString("LamborghiniBrake", LamborghiniBrakeText.text);
                ScoreManager.Points -= 22000;
                PlayerPrefs.SetFloat("Points", ScoreManager.Points);
            }
            else if (LamborghiniBrakeText.text == "NA")
            {
                PlayerPrefs.SetString("LamborghiniBrake", LamborghiniBrakeText.text);
                LamborghiniBrakeText.enabled = false;
            }
            else
            {
                NotEnufCoins.SetActive(true);
            }
        }

        // Mercedes brakes are gated on Unlock225 and cost 20000, 22000 and 24000.
        if (Mercedes.activeSelf)
        {
            if (MercedesBrakeText.text == "20000" && ScoreManager.Points >= 20000 && !Unlock225.activeSelf)
            {
                MercedesBrakeText.text = 22000.ToString();
                PlayerPrefs.SetString("MercedesBrake", MercedesBrakeText.text);
                ScoreManager.Points -= 20000;
                PlayerPrefs.SetFloat("Points", ScoreManager.Points);
            }
            else if (MercedesBrakeText.text == "22000" && ScoreManager.Points >= 22000)
            {
                MercedesBrakeText.text = 24000.ToString();
                PlayerPrefs.SetString("MercedesBrake", MercedesBrakeText.text);
                ScoreManager.Points -= 22000;
                PlayerPrefs.SetFloat("Points", ScoreManager.Points);
            }
            else if (MercedesBrakeText.text == "24000" && ScoreManager.Points >= 24000)
            {
                MercedesBrakeText.text = "NA";
                PlayerPrefs.SetString("MercedesBrake", MercedesBrakeText.text);
                ScoreManager.Points -= 24000;
                PlayerPrefs.SetFloat("Points", ScoreManager.Points);
            }
            else if (MercedesBrakeText.text == "NA")
            {
                PlayerPrefs.SetString("MercedesBrake", MercedesBrakeText.text);
                MercedesBrakeText.enabled = false;
            }
            else
            {
                NotEnufCoins.SetActive(true);
            }
        }
    }

    /// <summary>
    /// Buys one handling step in the same way as BrakeUpgrade: a separate if per car, one else-if
    /// ladder inside each car, and keys ending in Handle. Update then maps the new label onto both
    /// the Handling slider and the car's LerpAngle field.
    /// </summary>
    public void HandleUpgrade()
    {
        if (Fiat.activeSelf)
        {
            // Fiat handling steps cost 2000, 4000 and 6000, then the label reads NA. The first
            // purchase is what first makes Update set FiatLerpAngle, to 8.
            if (FiatHandleText.text == "2000" && ScoreManager.Points >= 2000)
            {
                FiatHandleText.text = 4000.ToString();
                PlayerPrefs.SetString("FiatHandle", FiatHandleText.text);
                ScoreManager.Points -= 2000;
                PlayerPrefs.SetFloat("Points", ScoreManager.Points);
            }
            else if (FiatHandleText.text == "4000" && ScoreManager.Points >= 4000)
            {
                FiatHandleText.text = 6000.ToString();
                PlayerPrefs.SetString("FiatHandle", FiatHandleText.text);
                ScoreManager.Points -= 4000;
                PlayerPrefs.SetFloat("Points", ScoreManager.Points);
            }
            else if (FiatHandleText.text == "6000" && ScoreManager.Points >= 6000)
            {
                FiatHandleText.text = "NA";
                PlayerPrefs.SetString("FiatHandle", FiatHandleText.text);
                ScoreManager.Points -= 6000;
                PlayerPrefs.SetFloat("Points", ScoreManager.Points);
            }
            else if (FiatHandleText.text == "NA")
            {
                PlayerPrefs.SetString("FiatHandle", FiatHandleText.text);
                // Hiding an NA label here lasts only until the next Update while the Fiat is
                // active.
                FiatHandleText.enabled = false;
            }
            else
            {
                NotEnufCoins.SetActive(true);
            }
        }

        // The Honda has its own if here too, and its first step is gated on Unlock25.
        if (Honda.activeSelf)
        {
            // Example: with the label at 4000, 9000 points and Unlock25 inactive, the label
            // becomes 6000 and the balance 5000, and on the next frame HondaLerpAngle becomes 8.
            if (HondaHandleText.text == "4000" && ScoreManager.Points >= 4000 && !Unlock25.activeSelf)
            {
                HondaHandleText.text = 6000.ToString();
                PlayerPrefs.SetString("HondaHandle", HondaHandleText.text);
                ScoreManager.Points -= 4000;
                PlayerPrefs.SetFloat("Points", ScoreManager.Points);
            }
            else if (HondaHandleText.text == "6000" && ScoreManager.Points >= 6000)
            {
                HondaHandleText.text = 8000.ToString();
                PlayerPrefs.SetString("HondaHandle", HondaHandleText.text);
                ScoreManager.Points -= 6000;
                PlayerPrefs.SetFloat("Points", ScoreManager.Points);
            }
            else if (HondaHandleText.text == "8000" && ScoreManager.Points >= 8000)
            {
                HondaHandleText.text = "NA";
                PlayerPrefs.SetString("HondaHandle", HondaHandleText.text);
                ScoreManager.Points -= 8000;
                PlayerPrefs.SetFloat("Points", ScoreManager.Points);
            }
            else if (HondaHandleText.text == "NA")
            {
                PlayerPrefs.SetString("HondaHandle", HondaHandleText.text);
                HondaHandleText.enabled = false;
            }
            else
            {
                NotEnufCoins.SetActive(true);
            }
        }



        // Chevrolet handling is gated on Unlock50 and costs 6000, 8000 and 10000.
        if (Chevrolet.activeSelf)
        {
            if (ChevroletHandleText.text == "6000" && ScoreManager.Points >= 6000 && !Unlock50.activeSelf)
            {
                ChevroletHandleText.text = 8000.ToString();
                PlayerPrefs.SetString("ChevroletHandle", ChevroletHandleText.text);
                ScoreManager.Points -= 6000;
                PlayerPrefs.SetFloat("Points", ScoreManager.Points);
            }
            else if (ChevroletHandleText.text == "8000" && ScoreManager.Points >= 8000)
            {
                ChevroletHandleText.text = 10000.ToString();
                PlayerPrefs.SetString("ChevroletHandle", ChevroletHandleText.text);
                ScoreManager.Points -= 8000;
                PlayerPrefs.SetFloat("Points", ScoreManager.Points);
            }
            else if (ChevroletHandleText.text == "10000" && ScoreManager.Points >= 10000)
            {
                ChevroletHandleText.text = "NA";
                PlayerPrefs.SetString("ChevroletHandle", ChevroletHandleText.text);
                ScoreManager.Points -= 10000;
                PlayerPrefs.SetFloat("Points", ScoreManager.Points);
            }
            else if (ChevroletHandleText.text == "NA")
            {
                PlayerPrefs.SetString("ChevroletHandle", ChevroletHandleText.text);
                ChevroletHandleText.enabled = false;
            }
            else
            {
                NotEnufCoins.SetActive(true);
            }
        }

        // Hyundai handling is gated on Unlock75 and costs 8000, 10000 and 12000.
        if (Hyundai.activeSelf)
        {
            if (HyundaiHandleText.text == "8000" && ScoreManager.Points >= 8000 && !Unlock75.activeSelf)

            {
                HyundaiHandleText.text = 10000.ToString();
                PlayerPrefs.SetString("HyundaiHandle", HyundaiHandleText.text);
                ScoreManager.Points -= 8000;
                PlayerPrefs.SetFloat("Points", ScoreManager.Points);
            }
            else if (HyundaiHandleText.text == "10000" && ScoreManager.Points >= 10000)
            {
                HyundaiHandleText.text = 12000.ToString();
                PlayerPrefs.SetString("HyundaiHandle", HyundaiHandleText.text);
                ScoreManager.Points -= 10000;
                PlayerPrefs.SetFloat("Points", ScoreManager.Points);
            }
            else if (HyundaiHandleText.text == "12000" && ScoreManager.Points >= 12000)
            {
                HyundaiHandleText.text = "NA";
                PlayerPrefs.SetString("HyundaiHandle", HyundaiHandleText.text);
                ScoreManager.Points -= 12000;
                PlayerPrefs.SetFloat("Points", ScoreManager.Points);
            }
            else if (HyundaiHandleText.text == "NA")
            {
                PlayerPrefs.SetString("HyundaiHandle", HyundaiHandleText.text);
                HyundaiHandleText.enabled = false;
            }
            else
            {
                NotEnufCoins.SetActive(true);
            }
        }

        // Porsche handling is gated on Unlock100 and costs 10000, 12000 and 14000.
        if (Porsche.activeSelf)
        {
            if (PorscheHandleText.text == "10000" && ScoreManager.Points >= 10000 && !Unlock100.activeSelf)

            {
                PorscheHandleText.text = 12000.ToString();
                PlayerPrefs.SetString("PorscheHandle", PorscheHandleText.text);
                ScoreManager.Points -= 10000;
                PlayerPrefs.SetFloat("Points", ScoreManager.Points);
            }
            else if (PorscheHandleText.text == "12000" && ScoreManager.Points >= 12000)
            {
                PorscheHandleText.text = 14000.ToString();
                PlayerPrefs.SetString("PorscheHandle", PorscheHandleText.text);
                ScoreManager.Points -= 12000;
                PlayerPrefs.SetFloat("Points", ScoreManager.Points);
            }
            else if (PorscheHandleText.text == "14000" && ScoreManager.Points >= 14000)
            {
                PorscheHandleText.text = "NA";
                PlayerPrefs.SetString("PorscheHandle", PorscheHandleText.text);
                ScoreManager.Points -= 14000;
                PlayerPrefs.SetFloat("Points", ScoreManager.Points);
            }
            else if (PorscheHandleText.text == "NA")
            {
                PlayerPrefs.SetString("PorscheHandle", PorscheHandleText.text);
                PorscheHandleText.enabled = false;
            }
            else
            {
                NotEnufCoins.SetActive(true);
            }
        }

        // Aston Martin handling is gated on Unlock125 and costs 12000, 14000 and 16000.
        if (AstonMartin.activeSelf)
        {
            if (AstonMartinHandleText.text == "12000" && ScoreManager.Points >= 12000 && !Unlock125.activeSelf)

            {
                AstonMartinHandleText.text = 14000.ToString();
                PlayerPrefs.SetString("AstonMartinHandle", AstonMartinHandleText.text);
                ScoreManager.Points -= 12000;
                PlayerPrefs.SetFloat("Points", ScoreManager.Points);
            }
            else if (AstonMartinHandleText.text == "14000" && ScoreManager.Points >= 14000)
            {
                AstonMartinHandleText.text = 16000.ToString();
                PlayerPrefs.SetString("AstonMartinHandle", AstonMartinHandleText.text);
                ScoreManager.Points -= 14000;
                PlayerPrefs.SetFloat("Points", ScoreManager.Points);
            }
            else if (AstonMartinHandleText.text == "16000" && ScoreManager.Points >= 16000)
            {
                AstonMartinHandleText.text = "NA";
                PlayerPrefs.SetString("AstonMartinHandle", AstonMartinHandleText.text);
                ScoreManager.Points -= 16000;
                PlayerPrefs.SetFloat("Points", ScoreManager.Points);
            }
            else if (AstonMartinHandleText.text == "NA")
            {
                PlayerPrefs.SetString("AstonMartinHandle", AstonMartinHandleText.text);
                AstonMartinHandleText.enabled = false;
            }
            else
            {
                NotEnufCoins.SetActive(true);
            }
        }

        // Ferrari handling is gated on Unlock150 and costs 14000, 16000 and 18000.
        if (Ferrari.activeSelf)
        {
            if (FerrariHandleText.text == "14000" && ScoreManager.Points >= 14000 && !Unlock150.activeSelf)

            {
                FerrariHandleText.text = 16000.ToString();
                PlayerPrefs.SetString("FerrariHandle", FerrariHandleText.text);
                ScoreManager.Points -= 14000;
                PlayerPrefs.SetFloat("Points", ScoreManager.Points);
            }
            else if (FerrariHandleText.text == "16000" && ScoreManager.Points >= 16000)
            {
                FerrariHandleText.text = 18000.ToString();
                PlayerPrefs.SetString("FerrariHandle", FerrariHandleText.text);
                ScoreManager.Points -= 16000;
                PlayerPrefs.SetFloat("Points", ScoreManager.Points);
            }

            else if (FerrariHandleText.text == "18000" && ScoreManager.Points >= 18000)
            {
                FerrariHandleText.text = "NA";
                PlayerPrefs.SetString("FerrariHandle", FerrariHandleText.text);
                ScoreManager.Points -= 18000;
                PlayerPrefs.SetFloat("Points", ScoreManager.Points);
            }
            else if (FerrariHandleText.text == "NA")
            {
                PlayerPrefs.SetString("FerrariHandle", FerrariHandleText.text);
                FerrariHandleText.enabled = false;
            }
            else
            {
                NotEnufCoins.SetActive(true);
            }
        }

        // Mustang handling is gated on Unlock175 and costs 16000, 18000 and 20000.
        if (Mustang.activeSelf)
        {
            if (MustangHandleText.text == "16000" && ScoreManager.Points >= 16000 && !Unlock175.activeSelf)

            {
                MustangHandleText.text = 18000.ToString();
                PlayerPrefs.SetString("MustangHandle", MustangHandleText.text);
                ScoreManager.Points -= 16000;
                PlayerPrefs.SetFloat("Points", ScoreManager.Points);
            }
            else if (MustangHandleText.text == "18000" && ScoreManager.Points >= 18000)
            {
                MustangHandleText.text = 20000.ToString();
                PlayerPrefs.SetString("MustangHandle", MustangHandleText.text);
                ScoreManager.Points -= 18000;
                PlayerPrefs.SetFloat("Points", ScoreManager.Points);
            }
            else if (MustangHandleText.text == "20000" && ScoreManager.Points >= 20000)
            {
                MustangHandleText.text = "NA";
                PlayerPrefs.SetString("MustangHandle", MustangHandleText.text);
                ScoreManager.Points -= 20000;
                PlayerPrefs.SetFloat("Points", ScoreManager.Points);
            }
            else if (MustangHandleText.text == "NA")
            {
                PlayerPrefs.SetString("MustangHandle", MustangHandleText.text);
                MustangHandleText.enabled = false;
            }
            else
            {
                NotEnufCoins.SetActive(true);
            }
        }

        // Lamborghini handling is gated on Unlock200 and costs 18000, 20000 and 22000.
        if (Lamborghini.activeSelf)
        {
            if (LamborghiniHandleText.text == "18000" && ScoreManager.Points >= 18000 && !Unlock200.activeSelf)

            {
                LamborghiniHandleText.text = 20000.ToString();
                PlayerPrefs.SetString("LamborghiniHandle", LamborghiniHandleText.text);
                ScoreManager.Points -= 18000;
                PlayerPrefs.SetFloat("Points", ScoreManager.Points);
            }
            else if (LamborghiniHandleText.text == "20000" && ScoreManager.Points >= 20000)
            {
                LamborghiniHandleText.text = 22000.ToString();
                PlayerPrefs.SetString("LamborghiniHandle", LamborghiniHandleText.text);
                ScoreManager.Points -= 20000;
                PlayerPrefs.SetFloat("Points", ScoreManager.Points);
            }
            else if (LamborghiniHandleText.text == "22000" && ScoreManager.Points >= 22000)
            {
                LamborghiniHandleText.text = "NA";
                PlayerPrefs.SetString("LamborghiniHandle", LamborghiniHandleText.text);
                ScoreManager.Points -= 22000;
                PlayerPrefs.SetFloat("Points", ScoreManager.Points);
            }
            else if (LamborghiniHandleText.text == "NA")
            {
                PlayerPrefs.SetString("LamborghiniHandle", LamborghiniHandleText.text);
                LamborghiniHandleText.enabled = false;
            }
            else
            {
                NotEnufCoins.SetActive(true);
            }
        }

        // Mercedes handling is gated on Unlock225 and costs 20000, 22000 and 24000, so a full
        // handling upgrade costs 66000 points.
        if (Mercedes.activeSelf)
        {
            if (MercedesHandleText.text == "20000" && ScoreManager.Points >= 20000 && !Unlock225.activeSelf)

            {
                MercedesHandleText.text = 22000.ToString();
                PlayerPrefs.SetString("MercedesHandle", MercedesHandleText.text);
                ScoreManager.Points -= 20000;
                PlayerPrefs.SetFloat("Points", ScoreManager.Points);
            }
            else if (MercedesHandleText.text == "22000" && ScoreManager.Points >= 22000)
            {
                MercedesHandleText.text = 24000.ToString();
                PlayerPrefs.SetString("MercedesHandle", MercedesHandleText.text);
                ScoreManager.Points -= 22000;
                PlayerPrefs.SetFloat("Points", ScoreManager.Points);
            }
            else if (MercedesHandleText.text == "24000" && ScoreManager.Points >= 24000)
            {
                MercedesHandleText.text = "NA";
                PlayerPrefs.SetString("MercedesHandle", MercedesHandleText.text);
                ScoreManager.Points -= 24000;
                PlayerPrefs.SetFloat("Points", ScoreManager.Points);
            }
            else if (MercedesHandleText.text == "NA")
            {
                PlayerPrefs.SetString("MercedesHandle", MercedesHandleText.text);
                MercedesHandleText.enabled = false;
            }
            else
            {
                // As everywhere else, points are deducted only on a matched branch, so a failing
                // call shows the notice but never changes the balance.
                NotEnufCoins.SetActive(true);
            }
        }


    }

}
