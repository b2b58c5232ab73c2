/*
 * Each frame, turns the hands' distance from their start positions into a rope-use value shown on
 * a UI fill; at the limit it swaps the character controller for rigidbody physics and pushes the
 * player toward the hands' midpoint, otherwise it restores the controller and pins the body.
 */
using UnityEngine;
using UnityEngine.UI;

public class HandsManager : MonoBehaviour
{
    public static HandsManager instance;
    public float CurrentUse;
    public Image fillAmount;

    public FirstPersonController fps;
    public Rigidbody playerBody;
    public float MaxRopeMeMetters = 20;
    public float Force = 25;

    public GrabHands Left;
    public GrabHands Right;

    void Awake()
    {
        if (instance == null)
        {
            instance = this;
        }
    }

    // Update is called once per frame
    void Update()
    {
        float firstDis = Vector3.Distance(Right.transform.localPosition, Right.StartPosition);
        float secDis = Vector3.Distance(Left.transform.localPosition, Left.StartPosition);
        float final = (firstDis + secDis) / Mathf.PI;
        CurrentUse = final;
        // The two negations cancel, so this is final / MaxRopeMeMetters; a use of 10 against 20
        // gives 0.5.
        float modifiedUse = Mathf.Abs(-final / -MaxRopeMeMetters);
        fillAmount.fillAmount = modifiedUse;

        if (CurrentUse >= MaxRopeMeMetters)
        {
            Vector3 direction = ((Left.transform.position+Right.transform.position) / 2) - fps.transform.position;
            // This runs every frame while over the limit, so the impulses add up.
            playerBody.AddForce(direction.normalized*Force,ForceMode.Impulse);
            fps.GetComponent<CharacterController>().enabled = false;
            fps.enabled = false;
            // Sets every constraint bit except the position freezes, so rotation stays frozen
            // while position moves.
            playerBody.constraints = ~RigidbodyConstraints.FreezePosition;
        }

        else
        {
            fps.GetComponent<CharacterController>().enabled = true;
            fps.enabled = true;
            playerBody.constraints = RigidbodyConstraints.FreezePosition;
            playerBody.freezeRotation = true;
        }
    }
}
