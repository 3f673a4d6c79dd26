/*
 * Every frame, copies the Inspector's Emiss and IsLooping values onto the assigned Sparks
 * component.
 */
using UnityEngine;
using Evvavo.Types.Sparks_d244709673014cc599addf1eeb600025;

public class Test : MonoBehaviour
{
    public bool IsLooping;
    public Sparks Sparks;
    public float Emiss = 1;
    private void Update()
    {
        Sparks.EmissionRate = Emiss;
        Sparks.IsLooping = IsLooping;
    }
}
