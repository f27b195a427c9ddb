/*
 * Holds the level list and, on Awake, clamps the saved LEVEL_PLAYED count down to 1200.
 */
using System.Collections.Generic;
using UnityEngine;

namespace TalroDor.AA
{
    public class LevelManager : MonobehaviourHelper
    {
        public List<Level> levels;
        
        private void Awake()
        {
            var levelPlayed = PlayerPrefs.GetInt("LEVEL_PLAYED");
            
            //END GAME INFINITELY
            if (levelPlayed > 1200)
                PlayerPrefs.SetInt("LEVEL_PLAYED", 1200);
        }

        public Level GetLevel(int level)
        {
            // Takes a 1-based number: GetLevel(1) returns levels[0].
            return levels[level - 1];
        }
    }
}
