/*
 * Shows the second factory's health bar, scaled in x to the share of health left times 0.3.
 * Factory2HealthSet must run before any hit, since each hit divides by the stored start.
 * Factory2Destroyed hides the bar, resets health and pays building money through
 * PlayerMoneyScript, while Factory2Restart only hides the bar and resets health.
 */
using UnityEngine;
[System.Serializable]
public class Factory2HealthIndicatorScript : MonoBehaviour {
    public GameObject Factory2;
    public float Factory2HealthStart;
    public float Factory2Health;
    public GameObject PlayerStats;
    
    public virtual void Factory2Weapon1Hit(object factory2Health) {
        renderer.enabled = true;
        Factory2Health = System.Convert.ToSingle(factory2Health);
        // For example, 120 of 160 health gives 0.75 times 0.3, which is 0.225.
        var Factory2HealthBar = (((Factory2Health / Factory2HealthStart) * 0.3F));
        var Factory2HealthBarX = transform.localScale;
        Factory2HealthBarX.x = Factory2HealthBar;
        transform.localScale = Factory2HealthBarX;
    }
    
    public virtual void Factory2HealthSet(object factory2HealthStart) {
        Factory2HealthStart = System.Convert.ToSingle(factory2HealthStart);
    }
    
    public virtual void Factory2Destroyed() {
        renderer.enabled = false;
        Factory2Health = Factory2HealthStart;
        ((PlayerMoneyScript)PlayerStats.GetComponent(typeof(PlayerMoneyScript))).EnemyBuildingMoney();
    }
    
    public virtual void Factory2Restart() {
        renderer.enabled = false;
        Factory2Health = Factory2HealthStart;
    }
    
    public virtual void Main() {
    }
}
