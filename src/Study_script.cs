using UnityEngine;

public class Study_script : BCScene
{
	public static Study_script Instance { get; set; }
	public void studyListSetting() { }
	public void studyPointText() { }
	public void studyAbilityNowNext(int index, bool now, bool next) { }
	public void pointUsePopup(int index) { }
}
