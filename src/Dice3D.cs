/*
 * Reads the top face of a physics die in two ways. GetNumber compares a given up direction, turned
 * into local space, against the directions list and returns the paired sideValues entry. In the
 * other way, roll() marks the die rolling, and Update waits until the rigidbody has settled and a
 * downward ray hits the die's collider. getValue then matches the normalized local hit point
 * against hitVector's six axes, stores the side in value and moves the state to stopRolling, which
 * isFinishedRolling reports. SetDiceMaterial separately swaps the renderer's material.
 */
using System;
using System.Collections.Generic;
using UnityEngine;

public class Dice3D : MonoBehaviour {

	/// <summary>
	/// Normalized local-space point where the downward ray last hit; isLocalHit writes it and
	/// getValue reads it.
	/// </summary>
	private Vector3 localHitNormalized = new Vector3();

	public int value
	{
		get;
		set;
	}

	private DiceState _state;



	public List<Vector3> directions;

	public List<int> sideValues;

	private void Awake()
	{
		// The default layout is added only when the inspector leaves directions empty; both lists
		// grow in step, so directions[i] pairs with sideValues[i].
		if(directions.Count == 0)
		{
			directions.Add(Vector3.up);
			sideValues.Add(5);
			
			directions.Add(Vector3.down); 
			sideValues.Add(2);
			
			directions.Add(Vector3.left); 
			sideValues.Add(3);
			
			directions.Add(Vector3.right); 
			sideValues.Add(4);
			
			directions.Add(Vector3.forward); 
			sideValues.Add(1);
			
			directions.Add(Vector3.back); 
			sideValues.Add(6);
		}

		if (directions.Count != sideValues.Count) {
			Debug.LogError ("Not consistent list sizes");
		}
	}

	/// <summary>
	/// Keeps the face direction with the smallest angle to the local up, ignoring any farther than
	/// epsilonDeg. With the default 50 degrees, an up along a cube diagonal is about 54.7 degrees
	/// from every axis and gives -1.
	/// </summary>
	public int GetNumber(Vector3 referenceVectorUp, float epsilonDeg = 50f) 
	{

	Vector3 localUp = transform.InverseTransformDirection(referenceVectorUp);

	float bestAngle = float.MaxValue;
	int bestIndex = -1;
	// vòng 1: chọn mặt trên nhất
	for (int i = 0; i < directions.Count; i++) {
		float ang = Vector3.Angle(localUp, directions[i]); // 0..180
		if (ang <= epsilonDeg && ang < bestAngle) {
			bestAngle = ang;
			bestIndex = i;
		}
	}

	int res = (bestIndex >= 0) ? sideValues[bestIndex] : -1;

	Debug.Log("DiceVALUE-->" + res);

	return (bestIndex >= 0) ? sideValues[bestIndex] : -1;
}


	
	void Start () {
        _state = DiceState.normal;
	}

	public void roll() {
        _state = DiceState.rolling;
	}

	MeshRenderer rendDice;
	public Material[] diceMaterials;

	/// <summary>
	/// Each die number has its own mapping from value to a material slot counted from 1. For
	/// example, dice 1 with value 1 gives volume 5 and diceMaterials[4]. An unmatched dice or value
	/// leaves volume at 1, the first material.
	/// </summary>
	public void SetDiceMaterial(int dice, int value)
	{
		int volume = 1;

		//Mat dice 1
		if(dice == 1)
		{
			switch (value)
			{
				case 1:
					volume = 5;
					break;
				case 2:
					volume = 1;
					break;
				case 3:
					volume = 6;
					break;
				case 4:
					volume = 3;
					break;
				case 5:
					volume = 2;
					break;
				case 6:
					volume = 4;
					break;
			}
		}
		else if(dice == 2)
		{
			switch (value)
			{
				case 1:
					volume = 2;
					break;
				case 2:
					volume = 5;
					break;
				case 3:
					volume = 4;
					break;
				case 4:
					volume = 6;
					break;
				case 5:
					volume = 1;
					break;
				case 6:
					volume = 3;
					break;
			}
		}
		else if(dice == 3)
		{
			switch (value)
			{
				case 1:
					volume = 6;
					break;
				case 2:
					volume = 3;
					break;
				case 3:
					volume = 5;
					break;
				case 4:
					volume = 1;
					break;
				case 5:
					volume = 4;
					break;
				case 6:
					volume = 2;
					break;
			}
		}
		else if(dice == 4)
		{
			switch (value)
			{
				case 1:
					volume = 4;
					break;
				case 2:
					volume = 6;
					break;
				case 3:
					volume = 2;
					break;
				case 4:
					volume = 5;
					break;
				case 5:
					volume = 3;
					break;
				case 6:
					volume = 1;
					break;
			}
		}
		else if(dice == 5)
		{
			switch (value)
			{
				case 1:
					volume = 1;
					break;
				case 2:
					volume = 2;
					break;
				case 3:
					volume = 3;
					break;
				case 4:
					volume = 4;
					break;
				case 5:
					volume = 5;
					break;
				case 6:
					volume = 6;
					break;
			}
		}
		else if(dice == 6)
		{
			switch (value)
			{
				case 1:
					volume = 3;
					break;
				case 2:
					volume = 4;
					break;
				case 3:
					volume = 1;
					break;
				case 4:
					volume = 2;
					break;
				case 5:
					volume = 6;
					break;
				case 6:
					volume = 5;
					break;
			}
		}


		rendDice = this.gameObject.GetComponent<MeshRenderer>();
		rendDice.material = diceMaterials[volume - 1];
	}

	public bool isRolling() {
		// Counts as rolling while either squared speed reaches 0.05, a speed of about 0.22.
		if(GetComponent<Rigidbody>().linearVelocity.sqrMagnitude >= 0.05f) 
			return true;
		if(GetComponent<Rigidbody>().angularVelocity.sqrMagnitude >= 0.05f) 
			return true;
			return false;
	}

	public bool isLocalHit() {
		//pick the ray origin position in the object local space
		Ray ray = new Ray (transform.position + new Vector3 (0, 2, 0) * transform.localScale.magnitude, Vector3.up * -1);
		RaycastHit hitInfo = new RaycastHit ();


		
		// cast the ray
		if (GetComponent<Collider>().Raycast (ray, out hitInfo, 3 * transform.localScale.magnitude))
		   {
			
			// transform back the hit point in object local coordinate and save for other methods
			this.localHitNormalized = transform.InverseTransformPoint (hitInfo.point.x,hitInfo.point.y,hitInfo.point.z).normalized;
			return true;
		}
		
		return false;
	}

	/// <summary>
	/// Per-axis tolerance for isValid: a component must lie strictly within 0.45 of the axis
	/// component.
	/// </summary>
	float validMargin = 0.45f;

	/// <summary>
	/// Tries sides 1 upward until hitVector returns zero after side 6. It keeps the side that
	/// passes the margin on every axis and has the smallest summed absolute difference below 1;
	/// value stays 0 if none qualifies. Example: a hit of (0.1, 0.98, 0.17) passes only side 5,
	/// with difference 0.1+0.02+0.17=0.29, so value becomes 5.
	/// </summary>
	private void getValue() {
		this.value = 0;
		float difference = 1f;
		int counter = 1;
		Vector3 source;
		do {
			source = hitVector(counter);
			if (source != Vector3.zero) {
				if(isValid(localHitNormalized.x,source.x) && isValid(localHitNormalized.y,source.y) && isValid(localHitNormalized.z,source.z)) {
					float newDifference = Mathf.Abs(localHitNormalized.x - source.x) + Mathf.Abs(localHitNormalized.y - source.y) + Mathf.Abs(localHitNormalized.z - source.z);
					if(newDifference < difference) {
						this.value = counter;
						difference = newDifference;
					}
				}
			}
			counter++;
		} while (source != Vector3.zero);
	}

	bool isValid(float t, float v) {
		if(t > (v-validMargin) && t<(v+validMargin)) {
			return true;
		}
		return false;

	}

	void Update() {
		// Reading the value moves the state to stopRolling, so later frames skip it until roll()
		// is called again.
		if(!isRolling() && isLocalHit()&& _state == DiceState.rolling ) {
			getValue();
			_state = DiceState.stopRolling;
		}
	}

	

	public bool isFinishedRolling() { 
		
		return _state == DiceState.stopRolling; 
	}


	/// <summary>
	/// Face axis for sides 1 to 6; any other side returns zero, which ends the loop in getValue.
	/// </summary>
	Vector3 hitVector (int side) {
		switch (side) {
		case 1:
			return new Vector3(0, 0, 1);
		case 2:
			return new Vector3(0, -1, 0);
		case 3:
			return new Vector3(-1, 0, 0);
		case 4:
			return new Vector3(1, 0, 0);
		case 5:
			return new Vector3(0, 1, 0);
		case 6:
			return new Vector3(0, 0, -1);
		default: 
			return Vector3.zero;
		}
	}
	
}
