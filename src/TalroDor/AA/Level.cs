/*
 * An empty serializable level; LevelManager keeps these in its levels list.
 */
namespace TalroDor.AA
{
    [System.Serializable]
    public class Level
    {
    }
}
