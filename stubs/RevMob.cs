// Stand-in for the RevMob ad plug-in: ADs only declares fields of these types.
public class RevMob
{
}

public class RevMobBanner
{
}
