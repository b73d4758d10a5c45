using System;
using UnityEngine;
using UnityEngine.UI;

/// <summary>
/// This has empty Unity callbacks and no behaviour.
/// </summary>
[System.Serializable]
public class StartTracking : MonoBehaviour
{

    // Use this for initialization
    public void Start()
    {

    }

    // Update is called once per frame
    public void Update()
    {

    }
}
