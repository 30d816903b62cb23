using UnityEngine;

/// <summary>
/// Members have implicit values 0, 1 and 2 in declaration order, so inserting or reordering them
/// changes the number each name stands for.
/// </summary>
public enum FacebookSessionLoginBehavior
{
	SSO_ONLY, //use single sign-on: native iOS or native Android Facebook app
	SSO_WITH_FALLBACK, //use SSO and webview if it fails
	SUPPRESS_SSO, //use webview, because even native is installed
}

public enum FacebookSessionDefaultAudience
{
	None, //unspecified
	OnlyMe,
	Friends,
	Everyone,
}
