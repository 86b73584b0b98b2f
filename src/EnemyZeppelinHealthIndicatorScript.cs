using UnityEngine;
[System.Serializable]
public class EnemyZeppelinHealthIndicatorScript : MonoBehaviour {
    public GameObject EnemyZeppelin;
    public float EnemyZeppelinHealthStart;
    public float EnemyZeppelinHealth;
    public GameObject PlayerStats;
    
    public virtual void Update() {
        System.Single _y;
        Vector3 FollowIndicator;
        var FollowLocationWanted = 9;
        FollowIndicator = transform.position;
        FollowIndicator.z = FollowLocationWanted;
        transform.position = FollowIndicator;
        FollowIndicator = EnemyZeppelin.transform.position;
        _y = (FollowIndicator.y + 1.5F);
        var FollowLocationWantedY = _y;
        var FollowIndicatorY = transform.position;
        FollowIndicatorY.y = FollowLocationWantedY;
        transform.position = FollowIndicatorY;
        var _x = FollowIndicator.x;
        var FollowLocationWantedX = _x;
        var FollowIndicatorX = transform.position;
        FollowIndicatorX.x = FollowLocationWantedX;
        transform.position = FollowIndicatorX;
        var FollowIndicatorRotateX = new Vector3(0, 0, 0);
        var FollowIndicatorRotateY = transform.rotation;
        FollowIndicatorRotateY.eulerAngles = FollowIndicatorRotateX;
        transform.rotation = FollowIndicatorRotateY;
    }
    
    public virtual void EnemyZeppelinWeapon1Hit(object enemyZeppelinHealth) {
        renderer.enabled = true;
        EnemyZeppelinHealth = System.Convert.ToSingle(enemyZeppelinHealth);
        var EnemyZeppelinHealthBar = (EnemyZeppelinHealth / EnemyZeppelinHealthStart);
        var EnemyZeppelinHealthBarX = transform.localScale;
        EnemyZeppelinHealthBarX.x = EnemyZeppelinHealthBar;
        transform.localScale = EnemyZeppelinHealthBarX;
    }
    
    public virtual void EnemyZeppelinHealthSet(object enemyZeppelinHealthStart) {
        EnemyZeppelinHealthStart = System.Convert.ToSingle(enemyZeppelinHealthStart);
    }
    
    public virtual void EnemyZeppelinDestroyed() {
        renderer.enabled = false;
        EnemyZeppelinHealth = EnemyZeppelinHealthStart;
        ((PlayerMoneyScript)PlayerStats.GetComponent(typeof(PlayerMoneyScript))).EnemyZeppelinMoney(EnemyZeppelinHealthStart);
    }
    
    public virtual void EnemyZeppelinRestart() {
        renderer.enabled = false;
        EnemyZeppelinHealth = EnemyZeppelinHealthStart;
    }
    
    public virtual void Main() {
    }
}
