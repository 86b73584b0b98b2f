/*
 * Shows the third factory's health bar, with its x scale set to the share of health left times
 * 0.3. Factory3HealthSet has to store the starting health before hits, because the hit handler
 * divides by it. Factory3Destroyed hides the bar, resets health and gives building money through
 * PlayerMoneyScript, while Factory3Restart only hides the bar and resets health.
 */
using UnityEngine;
[System.Serializable]
public class Factory3HealthIndicatorScript : MonoBehaviour {
    public GameObject Factory3;
    public float Factory3HealthStart;
    public float Factory3Health;
    public GameObject PlayerStats;
    
    public virtual void Factory3Weapon1Hit(object factory3Health) {
        renderer.enabled = true;
        Factory3Health = System.Convert.ToSingle(factory3Health);
        // For example, 10 of 40 health gives 0.25 times 0.3, which is 0.075.
        var Factory3HealthBar = (((Factory3Health / Factory3HealthStart) * 0.3F));
        var Factory3HealthBarX = transform.localScale;
        Factory3HealthBarX.x = Factory3HealthBar;
        transform.localScale = Factory3HealthBarX;
    }
    
    public virtual void Factory3HealthSet(object factory3HealthStart) {
        Factory3HealthStart = System.Convert.ToSingle(factory3HealthStart);
    }
    
    public virtual void Factory3Destroyed() {
        renderer.enabled = false;
        Factory3Health = Factory3HealthStart;
        ((PlayerMoneyScript)PlayerStats.GetComponent(typeof(PlayerMoneyScript))).EnemyBuildingMoney();
    }
    
    public virtual void Factory3Restart() {
        renderer.enabled = false;
        Factory3Health = Factory3HealthStart;
    }
    
    public virtual void Main() {
    }
}
