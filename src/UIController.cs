/*
 * Connects on-screen buttons to option and ball actions, and keeps the gatter lane object's active
 * state matching a flag that each press of the gatter button flips.
 */
using UnityEngine;
using UnityEngine.UI;

public class UIController : MonoBehaviour
{
    [SerializeField] private Button menuOpenButton;
    [SerializeField] private Button activeDeathblowButton;
    [SerializeField] private Button gatterOnOffButton;
    [SerializeField] private Button helperButton;
    [SerializeField] private Button showScoreBoardButton;
    [SerializeField] private OptionController optionController;
    [SerializeField] private BallController ballController;
    [SerializeField] private GameObject gatterLane;
    [SerializeField] private bool gatterOnOff;
    [SerializeField] private bool helperOnOff;

    // Start is called before the first frame update
    void Start()
    {
        // The menu, score board and helper buttons all call the same ShowWidget method.
        menuOpenButton.onClick.AddListener(optionController.ShowWidget);
        activeDeathblowButton.onClick.AddListener(ballController.ActiveDeathBlow);
        showScoreBoardButton.onClick.AddListener(optionController.ShowWidget);
        helperButton.onClick.AddListener(optionController.ShowWidget);
        gatterOnOffButton.onClick.AddListener(ControlGatterLane);

        // Pre-flipped so the call below flips it back: a serialized true ends true with the lane
        // shown, and false ends false with it hidden.
        gatterOnOff = !gatterOnOff;
        ControlGatterLane();
    }

    // Update is called once per frame
    void Update()
    {

    }

    private void ControlGatterLane()
    {
        gatterOnOff = !gatterOnOff;
        gatterLane.SetActive(gatterOnOff);
    }
}
