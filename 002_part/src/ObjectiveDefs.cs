/// <summary>
/// Objectives of all levels. The value of an objective is its index in ObjectiveManager.
/// </summary>
public class ObjectiveDefs
{
	public enum ObjectivesAll
	{
		AW01_P_Obj1,
		AW04_P_Obj3,
		AW04_P_Obj4,
		AW04_P_Obj6,
		AW04_P_Obj7,
		DAY00_P_Obj1,
		DAY00_P_Obj2,
		DAY00_P_Obj3,
		DAY03_P_Obj1,
		DAY03_P_Obj2,
		ZER01_P_Obj1,
		ZER01_P_Obj2,
		ZER02_P_Obj4,
		ZER02_P_Obj5,
	}
}
