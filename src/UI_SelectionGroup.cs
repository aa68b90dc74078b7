/*
 * Declares a Unity component with no fields or behaviour.
 */
using UnityEngine;

public sealed class UI_SelectionGroup : MonoBehaviour
{
}
