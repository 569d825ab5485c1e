/// <summary>
/// Named faces, passed where the face ids (901 to 955) go. No code shows their values: they are
/// numbered in the order of this list.
/// </summary>
public static class ExpressionDef
{
	public const int 疑惑 = 1;
	public const int 思考 = 2;
	public const int 疲惫持平 = 3;
	public const int 专注 = 4;
	public const int 权力 = 5;
	public const int 微笑 = 6;
	public const int 邪魅一笑 = 7;
	public const int 撒娇点头 = 8;
	public const int 气恼 = 9;
	public const int 冷眼看 = 10;
	public const int 自然立正 = 11;
	public const int 窥视 = 12;
	public const int 奇思奇想 = 13;
	public const int 猜忌 = 14;
	public const int 惊讶 = 15;
	public const int 慌张 = 16;
	public const int 爱慕 = 17;
	public const int 郁闷 = 18;
	public const int 挑眉 = 19;
	public const int 生气 = 20;
	public const int 流泪 = 21;
	public const int 戏谑 = 22;
	public const int 白眼嘲讽 = 23;
	public const int 冷哼 = 24;
	public const int 风情 = 25;
}
