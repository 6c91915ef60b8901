/*
 * Shows the serialized widget object by activating it when ShowWidget is called.
 */
using UnityEngine;

public class OptionController : MonoBehaviour
{
    [SerializeField] private GameObject widget;

    public void ShowWidget()
    {
        widget.SetActive(true);
    }
}
