/// <summary>A scene object the field keeps track of: the role that shows it.</summary>
public class S_GameObjData
{
	public M_RoleBase RoleBase;
}
