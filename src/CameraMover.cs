/*
 * Drives the attached object from the mouse every frame: the wheel changes its scale, right-drag
 * pans it and left-drag rotates it. Drag deltas are measured against a stored previous cursor
 * position.
 */
using UnityEngine;

public class CameraMover : MonoBehaviour
{
    // Start is called before the first frame update
    void Start()
    {
        Screen.SetResolution(720, 960, false, 60);
    }

    // Update is called once per frame
    void Update()
    {
        MouseUpdate();
    }

    // マウスホイール,左ボタン,右ボタンの移動距離
    private float wheelSpeed = 1.0f, moveSpeed = 0.3f, rotateSpeed = 0.3f;

    private Vector3 preMousePos;

    void MouseUpdate()
    {
        // マウスホイールを回転させた時
        float scroll = Input.GetAxis("Mouse ScrollWheel");
        if (scroll != 0.0f)
        {
            MouseWheel(scroll);
        }

        // マウスのボタンを押した時
        if (Input.GetMouseButtonDown(0) || Input.GetMouseButtonDown(1) || Input.GetMouseButtonDown(2))
        {
            // Resetting the anchor on press makes the first drag delta zero, so the object doesn't
            // jump.
            preMousePos = Input.mousePosition;
        }

        // マウスのボタンを押している時
        MouseDrag(Input.mousePosition);
    }

    // マウスホイールを動かした時のカメラの挙動
    void MouseWheel(float delta)
    {
        transform.localScale += transform.forward * delta * wheelSpeed;
    }

    void MouseDrag(Vector3 mousePos)
    {
        Vector3 deltaMouse = mousePos - preMousePos;
        // For near-zero motion the anchor stays unchanged and nothing moves.
        if (deltaMouse.magnitude < Vector3.kEpsilon) return;

        // マウスの右ボタンを押したままマウスを動かした時のカメラの挙動
        if (Input.GetMouseButton(1))
        {
            // Checked first, so right-drag pans even while left is held; the offset is in local
            // space.
            transform.Translate(-deltaMouse * Time.deltaTime * moveSpeed);
        }
        // マウスの左ボタンを押したままマウスを動かした時のカメラの挙動
        else if (Input.GetMouseButton(0))
        {
            // Cursor motion (10, 4) gives (-1.2, 3): vertical motion pitches about the object's
            // right axis, horizontal yaws about world up, in degrees.
            CameraRotate(new Vector2(-deltaMouse.y, deltaMouse.x) * rotateSpeed);
        }

        // 右ボタンもしくは左ドラッグのたびにその位置を覚えておく(マウスの左右・上下移動の量を測るため)
        preMousePos = mousePos;
    }

    public void CameraRotate(Vector2 angle)
    {
        transform.RotateAround(transform.position, transform.right, angle.x);
        transform.RotateAround(transform.position, Vector3.up, angle.y);
    }

}
