using System;
using UnityEngine;
/// <summary>
/// Use this script if you need to do something that need to limit the x and y angle of the object that the script sits on.
/// How to use:
/// 1. Attach this on the object whose angles are limited.
/// 2. Assign another object that gets the same limited angles.
/// 3. Add your maximum value for the x and y angle.
/// </summary>
[Serializable]
public class LimitAngle1 : MonoBehaviour
{
	/// <summary>
	/// The first maximum angle X1 of the object.
	/// </summary>
	public float maxAngleX1;
	/// <summary>
	/// The second maximum angle X2 of the object.
	/// </summary>
	public float maxAngleX2;
	/// <summary>
	/// The maximum angle Y of the object.
	/// </summary>
	public float maxAngleY;
	/// <summary>
	/// The minimum angle Y of the object.
	/// </summary>
	public float minAngleY;
	/// <summary>
	/// The second object that gets the same limited angles.
	/// </summary>
	public GameObject neck1;
	
	// The maximum angle X based on the angle Y
	public float maxAngleXSin;

	// The minimum angle X based on the angle Y
	public float minAngleXSin;
	
	public virtual void Start()
	{
		
	}
	
	public virtual void Update()
	{
		// The X limit slides linearly from maxAngleX1 at y 0 to maxAngleX2 at y maxAngleY. For
		// example, with 40, 20 and 60 and y 30, the limit is 30.
		maxAngleXSin = -(maxAngleX1 - maxAngleX2) / maxAngleY * transform.localEulerAngles.y + maxAngleX1;
		// Euler angles read back in 0–360, so a negative tilt of 30 appears as 330. The lower
		// bound mirrors the upper one.
		minAngleXSin = 360 - maxAngleXSin;
		
		// limit the angle X and angle Y between 180 and maxAngleY
		if(transform.localEulerAngles.y < 180)
		{
			if(transform.localEulerAngles.y > maxAngleY)
			{
				// Clamps the turn, then resets both objects' X to 0, so crossing the side limit
				// also levels the tilt.
				transform.localEulerAngles = new Vector3(transform.localEulerAngles.x, maxAngleY, transform.localEulerAngles.z);
				// neck1 must be assigned. It is only written when this object crosses a limit, and
				// it gets this object's limit values rather than its own angles clamped.
				neck1.transform.localEulerAngles = new Vector3(neck1.transform.localEulerAngles.x, maxAngleY, neck1.transform.localEulerAngles.z);
				transform.localEulerAngles = new Vector3(0, transform.localEulerAngles.y, transform.localEulerAngles.z);
				neck1.transform.localEulerAngles = new Vector3(0, neck1.transform.localEulerAngles.y, neck1.transform.localEulerAngles.z);
			}
			// X below 180 is a positive tilt; X above 180 is a negative one.
			if(transform.localEulerAngles.x < 180)
				if(transform.localEulerAngles.x > maxAngleXSin)
			{
				transform.localEulerAngles = new Vector3(maxAngleXSin, transform.localEulerAngles.y, transform.localEulerAngles.z);
				neck1.transform.localEulerAngles = new Vector3(maxAngleXSin, neck1.transform.localEulerAngles.y, neck1.transform.localEulerAngles.z);
			}
			if(transform.localEulerAngles.x > 180)
				if(transform.localEulerAngles.x < minAngleXSin)
			{
				transform.localEulerAngles = new Vector3(minAngleXSin, transform.localEulerAngles.y, transform.localEulerAngles.z);
				neck1.transform.localEulerAngles = new Vector3(minAngleXSin, neck1.transform.localEulerAngles.y, neck1.transform.localEulerAngles.z);
			}
		}             
		// limit the angle X and Y between minAngleY and 180
		if(transform.localEulerAngles.y > 180)
		{
			// minAngleY is read in the same 0–360 range, for example 300 for a turn of 60 the
			// other way.
			if(transform.localEulerAngles.y < minAngleY)
			{
				transform.localEulerAngles = new Vector3(transform.localEulerAngles.x, minAngleY, transform.localEulerAngles.z);
				neck1.transform.localEulerAngles = new Vector3(neck1.transform.localEulerAngles.x, minAngleY, neck1.transform.localEulerAngles.z);
				transform.localEulerAngles = new Vector3(0, transform.localEulerAngles.y, transform.localEulerAngles.z);
				neck1.transform.localEulerAngles = new Vector3(0, neck1.transform.localEulerAngles.y, neck1.transform.localEulerAngles.z);
			}
			// Recomputed with the mirrored turn (360 − y), because the value above used the raw y.
			// For example, y 330 counts as 30.
			maxAngleXSin = -(maxAngleX1 - maxAngleX2) / maxAngleY * (360 - transform.localEulerAngles.y) + maxAngleX1;
			minAngleXSin = 360 - maxAngleXSin;
			
			if(transform.localEulerAngles.x < 180)
				if(transform.localEulerAngles.x > maxAngleXSin)
			{
				transform.localEulerAngles = new Vector3(maxAngleXSin, transform.localEulerAngles.y, transform.localEulerAngles.z);
				neck1.transform.localEulerAngles = new Vector3(maxAngleXSin, neck1.transform.localEulerAngles.y, neck1.transform.localEulerAngles.z);
			}
			if(transform.localEulerAngles.x > 180)
				if(transform.localEulerAngles.x < minAngleXSin)
			{
				transform.localEulerAngles = new Vector3(minAngleXSin, transform.localEulerAngles.y, transform.localEulerAngles.z);
				neck1.transform.localEulerAngles = new Vector3(minAngleXSin, neck1.transform.localEulerAngles.y, neck1.transform.localEulerAngles.z);
			}
		}
	}
}
