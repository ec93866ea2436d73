
/// <summary>
/// One row of a balance table: a value for each class, level_up_gold_1 (class 0) to
/// level_up_gold_10 (class 9).
/// </summary>
public class DialogTable
{
	/// <summary>
	/// Holds one value per class, indexed by class number 0 to 9. The named properties each read a
	/// fixed slot of this array.
	/// </summary>
	public long[] level_up_gold_class = new long[10];

	public long level_up_gold_1 { get { return level_up_gold_class[0]; } }
	public long level_up_gold_2 { get { return level_up_gold_class[1]; } }
	public long level_up_gold_3 { get { return level_up_gold_class[2]; } }
	public long level_up_gold_4 { get { return level_up_gold_class[3]; } }
	public long level_up_gold_5 { get { return level_up_gold_class[4]; } }
	public long level_up_gold_6 { get { return level_up_gold_class[5]; } }
	public long level_up_gold_7 { get { return level_up_gold_class[6]; } }
	public long level_up_gold_8 { get { return level_up_gold_class[7]; } }
	public long level_up_gold_9 { get { return level_up_gold_class[8]; } }
	public long level_up_gold_10 { get { return level_up_gold_class[9]; } }

	/// <summary>
	/// Returns the value at classNumber. Class 2 gives level_up_gold_3. A number outside 0 to 9
	/// throws IndexOutOfRangeException.
	/// </summary>
	public long level_up_gold(int classNumber)
	{
		return level_up_gold_class[classNumber];
	}
}
