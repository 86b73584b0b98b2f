/*
 * Keeps a health bar floating over the enemy zeppelin and sizes it to the share of health left.
 * Each Update pins the bar at z 9, 1.5 units above the zeppelin and at its x.
 * EnemyZeppelinHealthSet must store the starting health before the first hit, because the hit
 * handler divides by it. Destruction hides the bar, resets health and pays the player the starting
 * health through PlayerMoneyScript.
 */
using UnityEngine;
[System.Serializable]
public class EnemyZeppelinHealthIndicatorScript : MonoBehaviour {
    public GameObject EnemyZeppelin;
    public float EnemyZeppelinHealthStart;
    public float EnemyZeppelinHealth;
    public GameObject PlayerStats;
    
    public virtual void Update() {
        Vector3 indicatorPosition = transform.position;
        indicatorPosition.z = 9;
        transform.position = indicatorPosition;
        Vector3 zeppelinPosition = EnemyZeppelin.transform.position;
        indicatorPosition = transform.position;
        indicatorPosition.y = (zeppelinPosition.y + 1.5F);
        transform.position = indicatorPosition;
        indicatorPosition = transform.position;
        indicatorPosition.x = zeppelinPosition.x;
        transform.position = indicatorPosition;
        var rotation = transform.rotation;
        // Zero world rotation keeps the bar level however its parent turns.
        rotation.eulerAngles = new Vector3(0, 0, 0);
        transform.rotation = rotation;
    }
    
    public virtual void EnemyZeppelinWeapon1Hit(object enemyZeppelinHealth) {
        renderer.enabled = true;
        EnemyZeppelinHealth = System.Convert.ToSingle(enemyZeppelinHealth);
        // The fraction left becomes the x scale; for example, 30 of 120 gives 0.25, a quarter of
        // the full width of 1.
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
        // The starting health is also the amount passed on as the reward.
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
