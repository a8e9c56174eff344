/*
 * On Awake, shows the parent object's name in this object's TextMesh, so it needs both a parent
 * and a TextMesh.
 */
using System;
using UnityEngine;

[Serializable]
public class changeText : MonoBehaviour
{
	public virtual void Awake()
	{
		TextMesh text = (TextMesh) GetComponent(typeof(TextMesh));
		text.text = transform.parent.name;
	}

	public virtual void Start()
	{
	}

	public virtual void Update()
	{
	}

	public virtual void Main()
	{
	}
}
