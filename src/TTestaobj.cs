using System;
using UnityEngine;

/// <summary>
/// Marks a prop placed with the map editor's object brush (Terrenos adds it to each placed
/// clone). Nothing reads it.
/// </summary>
[Serializable]
public class TTestaobj : MonoBehaviour
{
}
