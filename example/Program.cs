// Does the engine's part: builds the scene, then one Update a frame.
using UnityEngine;
using UnityEngine.UI;

// Builds a player with a hands manager and two grab hands, then treats each command-line argument
// as one frame: it sets the hand offsets, runs the manager's Update and prints rope use, gauge
// fill, walking state and body motion.
GameObject player = new GameObject();
HandsManager manager = player.AddComponent<HandsManager>();
manager.fps = player.AddComponent<FirstPersonController>();
player.AddComponent<CharacterController>();
Rigidbody body = manager.playerBody = player.AddComponent<Rigidbody>();
Image gauge = manager.fillAmount = player.AddComponent<Image>();
GrabHands[] hands = { manager.Left = new GameObject().AddComponent<GrabHands>(), manager.Right = new GameObject().AddComponent<GrabHands>() };

foreach (string frame in args)
{
    for (int i = 0; i < hands.Length; i++)
    {
        // Each argument needs at least two comma-separated numbers, e.g. "0.5,1" puts the left
        // hand 0.5 and the right hand 1 along z from their start positions.
        hands[i].transform.localPosition = hands[i].StartPosition + Vector3.UnitZ * float.Parse(frame.Split(',')[i]);
    }
    // Calls Update by name, as the engine would once per frame.
    manager.SendMessage("Update");
    System.Console.WriteLine($"rope {HandsManager.instance.CurrentUse:0.##} gauge {gauge.fillAmount:0.##} walking {manager.fps.enabled} velocity {body.velocity:0.##} {body.constraints}");
}
