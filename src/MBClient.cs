/*
 * Client subclass whose Awake runs the base setup and reads the hosting flag into a local.
 */
using System;
using UnityEngine;
using TNet;
using Random = UnityEngine.Random;

public class MBClient : Client
{
    protected override void Awake()
    {
        base.Awake();

        var isHosting = TNManager.isHosting;
    }
}
