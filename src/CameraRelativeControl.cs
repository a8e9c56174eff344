/*
 * Holds arrayMax enemy slots, created in Awake, with count and targetNo as indexes; countUp steps
 * an index round them, so countUp(4, 5) gives 0.
 */
using System;
using UnityEngine;

[Serializable]
public class CameraRelativeControl : MonoBehaviour
{
	public int arrayMax = 5;

	public GameObject[] enemys;

	public int count;

	public int targetNo;

	public virtual void Awake()
	{
		enemys = new GameObject[arrayMax];
	}

	public virtual int countUp(int no, int max)
	{
		return (no + 1) % max;
	}
}
