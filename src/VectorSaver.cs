/*
 * Keeps the last 36000 saved positions, newest at index 0, and returns the offset from the oldest
 * kept entry to the newest.
 */
using UnityEngine;

public class VectorSaver : MonoBehaviour
{
    const int INIT_POSITION_X = 0;
    const int INIT_POSITION_Y = 0;
    const int SAVE_MAX_FRAME = 36000;
    private Vector3[] positionList = new Vector3[SAVE_MAX_FRAME];

    void Start()
    {
        InitVectorList();
    }

    /// <summary>
    /// Shifts every entry up one slot and drops the last one, so each call does 35999 copies.
    /// </summary>
    public void SavePosition(Vector3 vector)
    {
        for (int i = SAVE_MAX_FRAME - 1; i > 0; i--)
        {
            positionList[i] = positionList[i-1];
        }
        positionList[0] = vector;
        Debug.Log(vector);
        Debug.Log(SAVE_MAX_FRAME);
    }

    public void InitVectorList()
    {
        for (int i = 0; i < SAVE_MAX_FRAME; i++)
        {
            positionList[i] = new Vector3(INIT_POSITION_X, INIT_POSITION_Y,0);
        }
    }

    public Vector3[] GetVectorList()
    {
        return positionList;
    }

    public Vector3 GetDirection()
    {
        // Until 36000 saves have filled the buffer, the last slot still holds (0,0,0), so this
        // returns the newest position unchanged.
        return positionList[0] - positionList[SAVE_MAX_FRAME - 1];
    }
}
