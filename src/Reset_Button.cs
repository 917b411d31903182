/*
 * Restores the object named Target to position (0, 0.8, 0), identity rotation and unit scale
 * whenever OnClick runs.
 */
using UnityEngine;

public class Reset_Button : MonoBehaviour
{
    void Start()
    {

    }

    private Vector3 targetPosition = new Vector3(0.0f, 0.8f, 0.0f);
    private Vector3 targetScale = Vector3.one;

    public void OnClick()
    {
        GameObject obj = GameObject.Find("Target");
        obj.transform.position = targetPosition;
        obj.transform.rotation = Quaternion.identity;
        obj.transform.localScale = targetScale;
    }
}
