/*
 * Drag-and-return handler that hides the "hand4" sprite during a drag. The home position is
 * captured in Start and the cursor offset on mouse-down. Each drag frame moves the object to
 * cursor plus offset at z = -1. Release snaps it back, and the down, move and up events notify
 * listeners.
 */
using UnityEngine;
using System.Collections;

[RequireComponent(typeof(BoxCollider2D))]
public class drag7 : MonoBehaviour
{

    IEnumerator coroutine;
    public event System.Action ActionDownEvent;
    public event System.Action ActionMoveEvent;
    public event System.Action ActionUpEvent;

    private Vector3 screenPoint;
    private Vector3 offset;
    public Vector3 pos;


    void Start()
    {
        pos = transform.position;

    }
    void OnMouseDown()
    {

        // Subtracting the cursor's world point yields the offset. An object at (1,3) grabbed at
        // world (0,3) has offset (1,0).
        offset = gameObject.transform.position - Camera.main.ScreenToWorldPoint(new Vector3(Input.mousePosition.x, Input.mousePosition.y, screenPoint.z));

        if (ActionDownEvent != null) ActionDownEvent();

    }
    void OnMouseDrag()
    {

        Vector3 curScreenPoint = new Vector3(Input.mousePosition.x, Input.mousePosition.y, screenPoint.z);

        Vector3 curPosition = Camera.main.ScreenToWorldPoint(curScreenPoint) + offset;





        // "hand4" is hidden on every drag frame and never shown again by this script.
        GameObject.Find("hand4").GetComponent<SpriteRenderer>().enabled = false;



        // When this component is disabled, the object stays still but the move event still fires.
        if (gameObject.GetComponent<drag7>().enabled == true)
            gameObject.transform.position = new Vector3(curPosition.x, curPosition.y, -1);



        if (ActionMoveEvent != null) ActionMoveEvent();

    }
    private void OnMouseUp()
    {

        Cursor.visible = true;

        // Release puts the object back where it was at Start.
        if (gameObject.GetComponent<drag7>().enabled == true)
            gameObject.transform.position = pos;

        if (ActionUpEvent != null) ActionUpEvent();
    }

}
