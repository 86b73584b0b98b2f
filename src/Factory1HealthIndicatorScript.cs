/*
 * Shows a factory health bar whose x scale is the share of health left times 0.3.
 * Factory1HealthSet must store the starting health before hits arrive, because each hit divides by
 * it. Factory1Destroyed hides the bar, resets health and credits the player through
 * PlayerMoneyScript, while Factory1Restart only hides the bar and resets health.
 */
using UnityEngine;
[System.Serializable]
public class Factory1HealthIndicatorScript : MonoBehaviour {
    public GameObject Factory1;
    public float Factory1HealthStart;
    public float Factory1Health;
    public GameObject PlayerStats;
    
    public virtual void Factory1Weapon1Hit(object factory1Health) {
        renderer.enabled = true;
        Factory1Health = System.Convert.ToSingle(factory1Health);
        // For example, 50 of 200 health gives 0.25 times 0.3, which is 0.075.
        var Factory1HealthBar = (((Factory1Health / Factory1HealthStart) * 0.3F));
        var Factory1HealthBarX = transform.localScale;
        Factory1HealthBarX.x = Factory1HealthBar;
        transform.localScale = Factory1HealthBarX;
    }
    
    public virtual void Factory1HealthSet(object factory1HealthStart) {
        Factory1HealthStart = System.Convert.ToSingle(factory1HealthStart);
    }
    
    public virtual void Factory1Destroyed() {
        renderer.enabled = false;
        Factory1Health = Factory1HealthStart;
        ((PlayerMoneyScript)PlayerStats.GetComponent(typeof(PlayerMoneyScript))).EnemyBuildingMoney();
    }
    
    public virtual void Factory1Restart() {
        renderer.enabled = false;
        Factory1Health = Factory1HealthStart;
    }
    
    public virtual void Main() {
    }
}
