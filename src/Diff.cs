/// <summary>
/// The three difficulties in menu order; LanguageScroller steps through them as ints.
/// </summary>
public enum Diff
{
	Easy,
	Normal,
	Hard
}
