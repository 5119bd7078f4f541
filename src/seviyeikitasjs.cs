using UnityEngine;
using Boo.Lang.Runtime;

[System.Serializable]
public class seviyeikitasjs : MonoBehaviour
{
	public bool dogrutassw;
	public bool durum;
	public bool yerdurum;
	
	public virtual void Start()
	{
		return;
	}
	
	/// <summary>
	/// A stone with durum set slides in -x by 0.01 per frame until x is -242. With durum clear it
	/// slides back up to -240.96. Once all four are counted, only correct stones keep moving.
	/// </summary>
	public virtual void Update()
	{
		bool boolean69 =  true;
		if ( durum == boolean69 )
		{
			if ( !( transform.position.x <= -242 ) )
			{
				bool boolean70 =  ( seviye2kapi.tassayi == 4 );
				if ( boolean70 )
				{
					bool boolean71 =  ( dogrutassw == boolean69 );
					if ( boolean71 )
					{
						float num0 =  ( transform.position.x - 0.010000f );
						Vector3 vector179 =  transform.position;
						float num0conv = System.Convert.ToSingle(num0);
						vector179.x = num0conv;
						this.transform.position = vector179;
					}
				}
			}
		}
		float num1 =  seviye2kapi.tassayi;
		int num0conv0 = System.Convert.ToInt32(num1);
		if ( num0conv0 != 4 )
		{
			if ( durum == boolean69 )
			{
				if ( !( transform.position.x <= -242 ) )
				{
					float num2 =  ( transform.position.x - 0.010000f );
					Vector3 vector180 =  transform.position;
					float num0conv2 = System.Convert.ToSingle(num2);
					vector180.x = num0conv2;
					this.transform.position = vector180;
				}
			}
			if ( !durum )
			{
				if ( !( transform.position.x >= -240.960007f ) )
				{
					float num3 =  ( transform.position.x + 0.010000f );
					Vector3 vector181 =  transform.position;
					float num0conv3 = System.Convert.ToSingle(num3);
					vector181.x = num0conv3;
					this.transform.position = vector181;
				}
			}
		}
		// While yanlisduzelt is above zero, each placed stone clears its own flags and takes one
		// off the count. After four stones it is back at 0, and the door check may reset again.
		if ( durum == boolean69 )
		{
			if ( yerdurum == boolean69 )
			{
				float num4 =  seviye2kapi.yanlisduzelt;
				int num0conv4 = System.Convert.ToInt32(num4);
				if ( num0conv4 > 0 )
				{
					durum = false;
					yerdurum = false;
					float num5 =  seviye2kapi.yanlisduzelt;
					num5--;
					int num0conv6 = System.Convert.ToInt32(num5);
					seviye2kapi.yanlisduzelt = num0conv6;
					Debug.Log(RuntimeServices.op_Addition("Yanlış düzelt", seviye2kapi.yanlisduzelt));
				}
			}
		}
		// yerdurum makes sure each stone is counted only once, as right or wrong by dogrutassw,
		// until a reset clears it.
		if ( durum == boolean69 )
		{
			if ( !yerdurum )
			{
				if ( dogrutassw == boolean69 )
				{
					yerdurum = true;
					float num6 =  seviye2kapi.tassayi;
					num6++;
					int num0conv8 = System.Convert.ToInt32(num6);
					seviye2kapi.tassayi = num0conv8;
					Debug.Log(seviye2kapi.tassayi);
				}
			}
		}
		if ( durum == boolean69 )
		{
			if ( !yerdurum )
			{
				if ( !dogrutassw )
				{
					yerdurum = true;
					float num7 =  seviye2kapi.yanlissayi;
					num7++;
					int num0conv10 = System.Convert.ToInt32(num7);
					seviye2kapi.yanlissayi = num0conv10;
				}
			}
		}
		return;
	}
	
	public virtual void Main()
	{
		return;
	}
}
