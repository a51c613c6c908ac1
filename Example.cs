#!/usr/bin/env dotnet
#:include src/*.cs
#:include stubs/*.cs
#:property Nullable=disable
#:property PublishAot=false
// Does the engine's part.
using UnityEngine;

var hunter = new GameObject("Hunter");
hunter.AddComponent<NavMeshAgent>();
hunter.AddComponent<Rigidbody>();
var nevMesh = hunter.AddComponent<NevMesh>();
nevMesh.model = hunter.transform;
nevMesh.safetypoint = new GameObject("Safe").transform;
nevMesh.box = new GameObject("Box") { activeInHierarchy = false };
for (int i = 0; i < 3; i++)
    new GameObject("Trex" + i).transform.position = new Vector3(i, 0, 2);
hunter.SendMessage("Start");
hunter.SendMessage("Update");
nevMesh.box.activeInHierarchy = true;
foreach (var arg in args)
{
    PlayerPrefs.SetInt("EnyNum", int.Parse(arg));
    hunter.SendMessage("Update");
}
