/*
 * Drives a horse's gait visuals from the speed of an RCCCarControllerV2 on another object. Each
 * frame Update caches that speed, switches the walki and run objects on or off, and sets seven
 * Animator bools so that at most one gait is true. The reverse button's RCCUIController input
 * chooses between forward walking and WalkBack. onRight and onLeft swap in the turning bools using
 * the speed cached by the last Update.
 */
using UnityEngine;

public class ControllHorse : MonoBehaviour
{
    /// <summary>
    /// Speed source: Update reads RCCCarControllerV2.speed from this object every frame.
    /// </summary>
    public GameObject finalHorse;
    /// <summary>
    /// Its RCCUIController.input decides, in the walking range, whether the forward walk or the
    /// WalkBack bool is set.
    /// </summary>
    public GameObject reversebtn;
    /// <summary>
    /// Toggled together so that at most one of the two is active at a time.
    /// </summary>
    public GameObject walki,run;
    /// <summary>
    /// Written only by Update and reused by onRight and onLeft, so those handlers see last frame's
    /// speed.
    /// </summary>
    float speed_Horse;
    // Start is called before the first frame update
    void Start()
    {

    }

    // Update is called once per frame
    void Update()
    {
         speed_Horse = finalHorse.GetComponent<RCCCarControllerV2>().speed;
        // Speed 10 turns walki on and run off, 20 turns run on, and 0.3 turns both off. A speed of
        // exactly 0.7 or exactly 15 matches no block, so the objects keep their previous state.
        if (speed_Horse < 0.7f)
        {
          
            walki.SetActive(false);
            run.SetActive(false);
        }
        if (speed_Horse > 0.7f &&  speed_Horse < 15)
        {
           
            walki.SetActive(true);
            run.SetActive(false);
        }
        if (speed_Horse > 15)
        {
           
            walki.SetActive(false);
            run.SetActive(true);
        }
        if (speed_Horse < 0.7f)
        {
            // Each Animator branch writes all seven bools, so only one gait stays true and no
            // earlier flag lingers.
            this.gameObject.GetComponent<Animator>().SetBool("walk", false);
               this.gameObject.GetComponent<Animator>().SetBool("walkRight", false);
               this.gameObject.GetComponent<Animator>().SetBool("walkLeft", false);
               this.gameObject.GetComponent<Animator>().SetBool("running", false);
              this.gameObject.GetComponent<Animator>().SetBool("runningright", false);
            this.gameObject.GetComponent<Animator>().SetBool("runningleft", false);
            this.gameObject.GetComponent<Animator>().SetBool("WalkBack", false);
        }
        else if (speed_Horse > 0.7f && speed_Horse < 15f && reversebtn.GetComponent<RCCUIController>().input==0f)
        {
            // Forward walking needs input exactly 0. Input between 0 and 0.1, or below 0, matches
            // no branch here and leaves the bools as they were.
            this.gameObject.GetComponent<Animator>().SetBool("walk", true);
            this.gameObject.GetComponent<Animator>().SetBool("walkRight", false);
            this.gameObject.GetComponent<Animator>().SetBool("walkLeft", false);
            this.gameObject.GetComponent<Animator>().SetBool("running", false);
            this.gameObject.GetComponent<Animator>().SetBool("runningright", false);
            this.gameObject.GetComponent<Animator>().SetBool("runningleft", false);
            this.gameObject.GetComponent<Animator>().SetBool("WalkBack", false);
        }
        else if (speed_Horse > 15f)
        {
            // Above 15 the horse runs whatever the reverse input is, because this branch is tested
            // before the WalkBack branch.
            this.gameObject.GetComponent<Animator>().SetBool("walk", false);
            this.gameObject.GetComponent<Animator>().SetBool("walkRight", false);
            this.gameObject.GetComponent<Animator>().SetBool("walkLeft", false);
            this.gameObject.GetComponent<Animator>().SetBool("running", true);
            this.gameObject.GetComponent<Animator>().SetBool("runningright", false);
            this.gameObject.GetComponent<Animator>().SetBool("runningleft", false);
            this.gameObject.GetComponent<Animator>().SetBool("WalkBack", false);
        }
        else if (speed_Horse > 0.7f && speed_Horse < 15f && reversebtn.GetComponent<RCCUIController>().input > 0.1f)
        {
            // Only reached for walking speeds with input above 0.1, where WalkBack replaces the
            // forward walk.
            this.gameObject.GetComponent<Animator>().SetBool("walk", false);
            this.gameObject.GetComponent<Animator>().SetBool("walkRight", false);
            this.gameObject.GetComponent<Animator>().SetBool("walkLeft", false);
            this.gameObject.GetComponent<Animator>().SetBool("running", false);
            this.gameObject.GetComponent<Animator>().SetBool("runningright", false);
            this.gameObject.GetComponent<Animator>().SetBool("runningleft", false);
            this.gameObject.GetComponent<Animator>().SetBool("WalkBack", true);
        }
    }
    /// <summary>
    /// Sets walkRight in the walking range or runningright above 15, and does nothing below 0.7.
    /// The next Update that takes the walk or run branch resets these bools to false, so the turn
    /// only shows while this keeps being called.
    /// </summary>
    public void onRight()
    {
        if (speed_Horse > 0.7f && speed_Horse < 15f)
        {
            this.gameObject.GetComponent<Animator>().SetBool("walk", false);
            this.gameObject.GetComponent<Animator>().SetBool("walkRight", true);
            this.gameObject.GetComponent<Animator>().SetBool("walkLeft", false);
            this.gameObject.GetComponent<Animator>().SetBool("running", false);
            this.gameObject.GetComponent<Animator>().SetBool("runningright", false);
            this.gameObject.GetComponent<Animator>().SetBool("runningleft", false);
            this.gameObject.GetComponent<Animator>().SetBool("WalkBack", false);
        }
        if (speed_Horse > 15)
        {
            this.gameObject.GetComponent<Animator>().SetBool("walk", false);
            this.gameObject.GetComponent<Animator>().SetBool("walkRight", false);
            this.gameObject.GetComponent<Animator>().SetBool("walkLeft", false);
            this.gameObject.GetComponent<Animator>().SetBool("running", false);
            this.gameObject.GetComponent<Animator>().SetBool("runningright", true);
            this.gameObject.GetComponent<Animator>().SetBool("runningleft", false);
            this.gameObject.GetComponent<Animator>().SetBool("WalkBack", false);
        }
    }
    /// <summary>
    /// Mirror of onRight for the left side, setting walkLeft or runningleft under the same speed
    /// thresholds and with the same reset by Update.
    /// </summary>
    public void onLeft()
    {

        if (speed_Horse > 0.7f && speed_Horse < 15f)
        {

            this.gameObject.GetComponent<Animator>().SetBool("walk", false);
            this.gameObject.GetComponent<Animator>().SetBool("walkRight", false);
            this.gameObject.GetComponent<Animator>().SetBool("walkLeft", true);
            this.gameObject.GetComponent<Animator>().SetBool("running", false);
            this.gameObject.GetComponent<Animator>().SetBool("runningright", false);
            this.gameObject.GetComponent<Animator>().SetBool("runningleft", false);
            this.gameObject.GetComponent<Animator>().SetBool("WalkBack", false);
        }
        if (speed_Horse > 15)
        {

            this.gameObject.GetComponent<Animator>().SetBool("walk", false);
            this.gameObject.GetComponent<Animator>().SetBool("walkRight", false);
            this.gameObject.GetComponent<Animator>().SetBool("walkLeft", false);
            this.gameObject.GetComponent<Animator>().SetBool("running", false);
            this.gameObject.GetComponent<Animator>().SetBool("runningright", false);
            this.gameObject.GetComponent<Animator>().SetBool("runningleft", true);
            this.gameObject.GetComponent<Animator>().SetBool("WalkBack", false);
        }
        
    }
}
