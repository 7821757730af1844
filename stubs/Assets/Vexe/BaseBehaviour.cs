// Stand-in for the Vexe framework's runtime types: BaseBehaviour (a MonoBehaviour with Log) and the [Show] attribute.
using System;
using UnityEngine;

namespace Vexe.Runtime.Types
{
	public class BaseBehaviour : MonoBehaviour
	{
		protected void Log(string msg)
		{
			Debug.Log(msg);
		}
	}

	// Shows a method as a button in the inspector; no effect at run time.
	[AttributeUsage(AttributeTargets.Method | AttributeTargets.Property | AttributeTargets.Field)]
	public class ShowAttribute : Attribute
	{
	}
}
