/*
 * Records enemies that touch this trigger in the arrays of the root object's
 * CameraRelativeControl, so Start must run before any trigger event.
 */
using System;
using UnityEngine;

[Serializable]
public class Hantei : MonoBehaviour
{
	GameObject thisParent;

	CameraRelativeControl CRCchash;

	public virtual void Start()
	{
		thisParent = transform.root.gameObject;
		CRCchash = (CameraRelativeControl) thisParent.GetComponent(typeof(CameraRelativeControl));
	}

	public virtual void Update()
	{
	}

	public virtual void OnTriggerEnter(Collider col)
	{
		if (col.tag == "enemy")
		{
			// Entering enemies are stored at count, and exits release the slot at targetNo, so
			// slots are released in arrival order whichever enemy actually left.
			CRCchash.enemys[CRCchash.count] = col.gameObject;
			CRCchash.count = CRCchash.countUp(CRCchash.count, CRCchash.arrayMax);
		}
	}

	public virtual void OnTriggerExit(Collider col)
	{
		if (col.tag == "enemy")
		{
			outEnemy();
		}
	}

	public virtual void outEnemy()
	{
		if (CRCchash.enemys[CRCchash.targetNo] != null)
		{
			enemyAtk(CRCchash.enemys[CRCchash.targetNo]);
			CRCchash.enemys[CRCchash.targetNo] = null;
			CRCchash.targetNo = CRCchash.countUp(CRCchash.targetNo, CRCchash.arrayMax);
		}
	}

	public virtual void enemyAtk(GameObject m_obj)
	{
		// Integer Range excludes the upper bound and gives 1, 2 or 3, so one attack always plays
		// before idol is queued.
		int ram = UnityEngine.Random.Range(1, 4);
		if (ram == 1)
		{
			m_obj.animation.Play("punch");
		}
		else
		{
			if (ram == 2)
			{
				m_obj.animation.Play("kick");
			}
			else
			{
				if (ram == 3)
				{
					m_obj.animation.Play("chop");
				}
			}
		}
		m_obj.animation.PlayQueued("idol");
	}

	public virtual void Main()
	{
	}
}
