using UnityEngine;

/// <summary>
/// Lead goose. Its Restart variants pick the spawn point and pass it to both followers through
/// RestartSet.
/// </summary>
public class GooseMainScript : MonoBehaviour 
{
	public GameObject LevoKriloAnim;			//I need to get components of the objects in inspector to start Animate.Play();
	public GameObject DesnoKriloAnim;
	public GameObject GoskaTelo;
	public GameObject Letalo;
	public GameObject LetaloPoint;
	
	public int WingFlap;
	public float wingSpeed;
	public int CanFlap;
	public float SpeedFwd = 0.02f;
	public int Panic;
	public int OnlyOnce;
	
	public GameObject Goose1;
	public GameObject Goose2;
	
	public float CurrentAltitude;
	public Vector3 LetaloTransform;
	
	public GameObject GoskaHead;
	public GameObject GoskaBody;
	
	public GameObject Explosion;
	public int CanBeHit;
	
	public AudioClip[] GooseSoundClip;
	public AudioSource GooseSoundSource;
	public AudioClip[] GoosePanicClip;
	public int CanSound;
	public AudioSource EndFlip;
	
	public void Start ()
	{
		//Start animations at the begining
		LevoKriloAnim.GetComponent<Animation>()["GoskaLevoKrilo"].speed = 0.2f;
		DesnoKriloAnim.GetComponent<Animation>()["GoskaDesnoKrilo"].speed = 0.2f;
	}
	
	public void EndSound ()
	{
		GooseSoundSource.volume = 0f;
		CancelInvoke("GooseSound");
		CanSound = 2;
	}
	
	public void RealStart ()
	{
		GooseSoundSource.volume = 1f;
		CancelInvoke("GooseSound");
		// The repeat interval here is 2 to 4 s. The restart methods use 4 to 8 s.
		InvokeRepeating("GooseSound",Random.Range(1f,4f),Random.Range(2f,4f));
		CanSound = 1;
	}
	
	public void GooseSound ()
	{
		if(Panic==0)
		{
			// The int Random.Range excludes its max, so indices run 0 to 9 and at least 10 clips
			// are needed.
			GooseSoundSource.clip = GooseSoundClip[Random.Range(0,10)];
			GooseSoundSource.Play();
		}
	}
	
	//Function for animations
	public void StartFlap ()
	{
		LevoKriloAnim.GetComponent<Animation>().Play();
		DesnoKriloAnim.GetComponent<Animation>().Play();
	}
	
	//This three function are on states of flap simultaneously
	public void WingFlapEnd () //Just WigFlap variable that goose "saves" her current state
	{
		WingFlap = 0;
	}
	
	public void WingFlapStart ()
	{
		WingFlap = 1;
		
		//Play goose sound when she is "panic"
		if(Panic==1 && CanBeHit==0)
		{
			GooseSoundSource.clip = GoosePanicClip[Random.Range(0,3)];
			GooseSoundSource.Play();
		}
	}
	
	public void WingFlapFinished ()
	{
		CanFlap = 0; //are we ready for flaping
	}
	
	public void FixedUpdate ()
	{
		//"Transform" from Letalo will determine panic situatin, teritory area and ect. 
		LetaloTransform = Letalo.transform.position;
		
		//How far are we from Plane?
		float DistanceFromLetalo = Vector3.Distance(LetaloTransform, transform.position);
		
		//How far we are from area teritory
		Vector3 area1 = LetaloPoint.transform.position;
		float area = Vector3.Distance(area1, transform.position);
		
		//Change goose sound volume with distance
		if(CanSound!=2)
			GooseSoundSource.volume = (15-DistanceFromLetalo)/30;
		
		//Reset game to start
		//When goose pass left 8 orto on scala
		if(LetaloTransform.x > transform.position.x+8)
			Restart();
		
		//This is set for goose reaction on player "comming close"
		if(DistanceFromLetalo<1 || area<1.5f)
		{	
			//Geese will be impanic and she will run toward player
			if(Panic == 0)
			{
				Panic = 1;
				//CODE: Animation play faster, speeds, animation direction
				GoskaTelo.GetComponent<Animation>()["GoskaBody"].speed = 1;
				GoskaTelo.GetComponent<Animation>().Play();
				LevoKriloAnim.GetComponent<Animation>()["GoskaLevoKrilo"].speed = 1.5f;
				DesnoKriloAnim.GetComponent<Animation>()["GoskaDesnoKrilo"].speed = 1.5f;
			}
		}
		
		//She was imppanic so she can "calm" because there are far away from player
		if((DistanceFromLetalo>=1 && area>=1.5f) && Panic == 1)
		{
			//CODE: Remove all impanic stuff
			Panic = 0;
			GoskaTelo.GetComponent<Animation>()["GoskaBody"].time = GoskaTelo.GetComponent<Animation>()["GoskaBody"].length;
			GoskaTelo.GetComponent<Animation>()["GoskaBody"].speed = -1;
			GoskaTelo.GetComponent<Animation>().Play();
			LevoKriloAnim.GetComponent<Animation>()["GoskaLevoKrilo"].speed = 0.2f;
			DesnoKriloAnim.GetComponent<Animation>()["GoskaDesnoKrilo"].speed = 0.2f;
		}
		
		//Goose will fly "normal"
		if(Panic == 0)
		{
			//When Goose pass our curentAltitude, She will flap her wings
			if(!(transform.position.y > CurrentAltitude))
			if(CanFlap == 0)
			{
				StartFlap();
				CanFlap = 1;
			}
			
			//Goose flying normal but she can short burst flaping
			if(WingFlap == 1)
			if(wingSpeed <= 0.03f)
				{wingSpeed = wingSpeed + 0.002f;
				
				//When goose flap her wings foreward speed is higher and we can ajust that
					if(SpeedFwd<0.02f)
						SpeedFwd = SpeedFwd+0.001f;
				}
			
			//And we want that goose "slowly" landing again
			if(WingFlap == 0)
			if(!(wingSpeed <= -0.008f))
				wingSpeed = wingSpeed - Random.Range(0.001f,0.0012f);
			
			//Set wing speed position
			transform.position = new Vector3(transform.position.x,transform.position.y+wingSpeed,transform.position.z);
			//Set Goose foreward speed position
			transform.position = new Vector3(transform.position.x-SpeedFwd,transform.position.y,transform.position.z);
		}
		
		//Same as above only for panic situation / goose should fly little different
		if(Panic == 1)
		{
			if(CanFlap == 0)
			{
				StartFlap();
				CanFlap = 1;
			}
			//Wings flying / little different
			if(WingFlap == 1)
			if(wingSpeed <= 0.03f)
				wingSpeed = wingSpeed + 0.003f;
			//Foreward speed also "bit" different
			if(WingFlap == 1)
			if(SpeedFwd > -0.02f)
				SpeedFwd = SpeedFwd - 0.007f;
			
			//Landing on the ground
			if(WingFlap == 0)
			if(!(wingSpeed <= -0.008f))
				wingSpeed = wingSpeed - Random.Range(0.001f,0.002f);
			
			// With <= the value can end one step above 0.015, at about 0.017.
			if(WingFlap == 0)
			if(SpeedFwd <= 0.015f)
				SpeedFwd = SpeedFwd + 0.002f;
			
			//Again
			transform.position = new Vector3(transform.position.x,transform.position.y+wingSpeed,transform.position.z);
			//Change position of goose always depending of speed we choose
			transform.position = new Vector3(transform.position.x-SpeedFwd,transform.position.y,transform.position.z);
		}
	}
	
	//Reset everything at the beginning
	public void Restart ()
	{
	//I need random function to place next geese
		
		//Depending of player height i set Random currentalitude in some range
		
		//Player height at bottom 25, and we want that goose is at above player "view", we cant put here - Random because goose dont have space to turn and it will go banking downward
		//If i want to put currentaltitude random between -10,-2 all time the bank will appear
		
		if(LetaloTransform.y>25)
			CurrentAltitude = LetaloTransform.y + Random.Range(-10,-5);
		if(LetaloTransform.y>15 && LetaloTransform.y <= 25)
			CurrentAltitude = LetaloTransform.y + Random.Range(-5,5);
		if(LetaloTransform.y>7 && LetaloTransform.y<=15)
			CurrentAltitude = LetaloTransform.y + Random.Range(-1,5);
		if(LetaloTransform.y<=7)
			CurrentAltitude = LetaloTransform.y + Random.Range(5,10);
		
		float CalcAlt = CurrentAltitude;
		// The goose moves 30 to 39 units right of its current x.
		float PozX = transform.position.x + Random.Range(30,40);
		// The goose spawns 0.1 above CurrentAltitude, so its first flap waits until it has sunk to
		// that height.
		transform.position = new Vector3(PozX,CalcAlt+0.1f,transform.position.z);
		
	//Now when i culculated certain stuff i need to pass this three information to other two geese, for side,behind
		Goose1.GetComponent<Goose1MainScript>().RestartSet(PozX,CalcAlt);
		Goose2.GetComponent<Goose2MainScript>().RestartSet(PozX,CalcAlt);
		
		SpeedFwd = 0.02f;
		
	//Goose death so all renderers are enable
		GoskaHead.transform.renderer.enabled = true;
		GoskaBody.transform.renderer.enabled = true;
		LevoKriloAnim.transform.renderer.enabled = true;
		DesnoKriloAnim.transform.renderer.enabled = true;
	//Rewind bodyanimation	
		GoskaTelo.GetComponent<Animation>()["GoskaBody"].speed = -1;
		GoskaTelo.GetComponent<Animation>().Play();
		
	//Enable colliders
		//Get all colliders and it is problematic from our leading code
		BoxCollider[] localColliders = gameObject.GetComponents<BoxCollider>();
       
		foreach (BoxCollider c in localColliders)
		{
         c.enabled = true;
		}
		CanBeHit = 0;
		if(CanSound==1)
		{
			GooseSoundSource.volume = 1f;
			CancelInvoke("GooseSound");
			InvokeRepeating("GooseSound",Random.Range(1f,4f),Random.Range(4f,8f));
		}
	}
	
	//When player get the ploggers, then goose die
	public void Hit ()
	{
		//These 2 things are for goose that are not affected by ploggers
		if(CanBeHit==0)
		{
			//Again disable all colliders
			BoxCollider[] localColliders = gameObject.GetComponents<BoxCollider>();
       
			foreach (BoxCollider c in localColliders)
			{
         		c.enabled = false;
			}
		
		//Disable all animation geometry
			LevoKriloAnim.transform.renderer.enabled = false;
			DesnoKriloAnim.transform.renderer.enabled = false;
			GoskaHead.transform.renderer.enabled = false;
			GoskaBody.transform.renderer.enabled = false;
		
		//Play explosion
			Explosion.particleEmitter.emit = true;
		//Invoke stop explosion
			Invoke("StopExplosion",0.95f);
		
		//Variable so goose can't be hit after she is hit
			CanBeHit=1;
			
		//Goose sound fade out
			CancelInvoke("GooseSound");
			GooseSoundSource.Stop();
			GooseSoundSource.volume = 0f;
			EndFlip.Play();
		}
	}
	
	//Stop explosion
	public void StopExplosion ()
	{
		Explosion.particleEmitter.emit = false;
	}
	
	//Restart when we are shooting from ground but she is in area wich will not be respaw on screen, so we must ajust currentalitude
	public void StartRestart ()
	{
		// The int overload gives a whole-number altitude from 10 to 14.
		CurrentAltitude = Random.Range(10,15);
		float CalcAlt = CurrentAltitude;
		float PozX = transform.position.x + Random.Range(30,40);
		transform.position = new Vector3(PozX,CalcAlt+0.1f,transform.position.z);
		
		Goose1.GetComponent<Goose1MainScript>().RestartSet(PozX,CalcAlt);
		Goose2.GetComponent<Goose2MainScript>().RestartSet(PozX,CalcAlt);
		
		SpeedFwd = 0.02f;

		GoskaHead.transform.renderer.enabled = true;
		GoskaBody.transform.renderer.enabled = true;
		LevoKriloAnim.transform.renderer.enabled = true;
		DesnoKriloAnim.transform.renderer.enabled = true;
		
		GoskaTelo.GetComponent<Animation>()["GoskaBody"].speed = -1;
		GoskaTelo.GetComponent<Animation>().Play();
		
		BoxCollider[] localColliders = gameObject.GetComponents<BoxCollider>();
       
		foreach (BoxCollider c in localColliders)
		{
         c.enabled = true;
		}
		CanBeHit = 0;
		if(CanSound==1)
		{
			GooseSoundSource.volume = 1f;
			CancelInvoke("GooseSound");
			InvokeRepeating("GooseSound",Random.Range(1f,4f),Random.Range(4f,8f));
		}
	}
	
	//Restart when goose is in enpty section and player cant see her
	public void StartRealRestart ()
	{
		CurrentAltitude = Random.Range(10,15);
		float CalcAlt = CurrentAltitude;
		// Unlike Restart, this x is absolute, from 55 to 64, and does not depend on the current
		// position.
		int PozX = Random.Range(55,65);
		transform.position = new Vector3(PozX,CalcAlt+0.1f,transform.position.z);
		
		Goose1.GetComponent<Goose1MainScript>().RestartSet(PozX,CalcAlt);
		Goose2.GetComponent<Goose2MainScript>().RestartSet(PozX,CalcAlt);
		
		SpeedFwd = 0.02f;

		GoskaHead.transform.renderer.enabled = true;
		GoskaBody.transform.renderer.enabled = true;
		LevoKriloAnim.transform.renderer.enabled = true;
		DesnoKriloAnim.transform.renderer.enabled = true;
		
		GoskaTelo.GetComponent<Animation>()["GoskaBody"].speed = -1;
		GoskaTelo.GetComponent<Animation>().Play();
		
		BoxCollider[] localColliders = gameObject.GetComponents<BoxCollider>();
       
		foreach (BoxCollider c in localColliders)
		{
         c.enabled = true;
		}
		CanBeHit = 0;
		if(CanSound==1)
		{
			GooseSoundSource.volume = 1f;
			CancelInvoke("GooseSound");
			InvokeRepeating("GooseSound",Random.Range(1f,4f),Random.Range(4f,8f));
		}
	}
	
}
