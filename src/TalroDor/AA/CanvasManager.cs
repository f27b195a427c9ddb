/*
 * Keeps the latest awakened canvas in a static instance and turns the unlock button on when asked.
 */
using UnityEngine;

namespace TalroDor.AA
{
    public class CanvasManager : MonoBehaviour
    {
        public static CanvasManager instance;

        public GameObject buttonUnlock;

        private void Awake()
        {
            instance = this;
        }

        public void ShowButtonUnlock()
        {
            buttonUnlock.SetActive(true);
        }
    }
}
