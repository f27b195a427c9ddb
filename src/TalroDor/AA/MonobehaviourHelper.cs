/*
 * An empty MonoBehaviour subclass that adds nothing to its base.
 */
using UnityEngine;

namespace TalroDor.AA
{
    public class MonobehaviourHelper : MonoBehaviour
    {
    }
}
