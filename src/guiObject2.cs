/*
 * Component whose Update runs every frame and does nothing.
 */
using System;
using UnityEngine;

[Serializable]
public class guiObject2 : MonoBehaviour
{
    public void Update()
    {

    }
}
