using UnityEngine;

/// <summary>
/// Daily and cumulative achievement bookkeeping.
/// </summary>
public class Achievement_script : SA.Pattern.Singleton<Achievement_script>
{
	//누적 업적 (0 골드줍기, 1 누적골드, 2 피버, 3 보물상자, 4 클래스업)
	public string[] mAccrueName = { "gold_pickup", "gold_accrue", "feverTime_number", "teasureBox", "classe_up" };
	//일일 업적
	public string[] mAchiName = { "gold_pickup", "gold_accrue", "feverTime_number", "teasureBox", "day_all_clear" };

	public long mDay_Gold_pickup;
	public long mDay_FeverTime_number;
	public long mDay_TeasureBox;

	public void AchievementDataSetting() { }
	public void AchievementComp_N() { }
	public void DayAchievementSave(string type) { }
	public void DayAchievementCheck(string type) { }
	public void Day_AchievementComp(int index) { }
	public void AccrueyAchievementSave(int type, long amount) { }
	public void AccrueAchievementCheck(int type) { }
	public void Accrue_AchievementComp(int index, Achievement_popup popup) { }
	public void AchievemtCompParticle(int index) { }
	public void setFreeBonus() { }
	public void setVideoBonus() { }
}
