/*
 * Turns the start of the first touch on mobile, or a left mouse press elsewhere, into one
 * screen-position event per press, polled each frame in Update. While the public block flag is
 * set, nothing is polled or raised. The event is static, so listeners subscribe without a
 * reference to any instance.
 */
using UnityEngine;

namespace TalroDor.AA{
    public class InputTouch :MonoBehaviour
    {
        public delegate void TouchScreen(Vector2 position);
        public static event TouchScreen OnTouchScreen;

        public bool BLOCK_INPUT;

        private void Update()
        {
            if (BLOCK_INPUT)
                return;

            if (Application.isMobilePlatform)
            {
                if (Input.touchCount > 0)
                {
                    // Only the first finger is read, and only its Began phase fires, so holding or
                    // adding fingers raises nothing more.
                    var touch = Input.GetTouch(0);

                    switch (touch.phase)
                    {
                        case TouchPhase.Began :
                            if (OnTouchScreen != null)
                                OnTouchScreen(touch.position);
                            break;
                    }
                }
            }
            else
            {
                if (Input.GetMouseButtonDown(0))
                {
                    var position = new Vector2(Input.mousePosition.x, Input.mousePosition.y);
                    
                    if (OnTouchScreen != null)
                        OnTouchScreen(position);
                }
            }
        }
    }
}
