/*
 * Holds a shared static flag that no code here assigns.
 */
using UnityEngine;

public class Button2 : MonoBehaviour
{
	
	static public  int  button;
}
