/*
 * Typewriter effect for a UILabel. Setup records, for each visible character, where the string can
 * be cut after it, skipping markup tags. Update then reveals characters at a fixed real-time rate
 * and calls the handler once all are shown. Suspend freezes progress, and Continue resumes without
 * counting the paused time.
 */
using UnityEngine;

public class RaceUI_LabelWriter : AbstractWidget
	{
	UILabel label;
	float charSpeed = 0.03f;
	string strContent;
	int contentLength;
	int[] subIndexs;
	float lastTime;
	float passTime;
	int currentCount;
	UIEventListener.VoidDelegate notify;
	bool suspended;
	
	public override void Start()
		{
		base.Start();
		label = gameObject.GetComponent<UILabel>();
		}
	
	public void Setup( string content, UIEventListener.VoidDelegate handler)
		{
		strContent = content;
		contentLength = strContent.Length;
		subIndexs = new int[contentLength];
		int j=0;
		for(int i=0; i<contentLength;)
			{
			if(strContent[i] == '[')
				{
				// A '[' starts a tag: "[-]" skips 3 characters and any other tag skips 8.
				i += strContent[i+1] == '-' ? 3 : 8;
				}
			else
				{
				// Stores the cut point after each visible character: for "[-]ab" the cut points
				// are 4 and 5.
				subIndexs[j++] = ++i;
				}
			}
		// From here on, contentLength counts visible characters, not string length.
		contentLength = j;
		gameObject.SetActive(true);
		notify = handler;
		lastTime = -1;
		currentCount = 0;
		passTime = 0;
		if(label != null)
			label.text = string.Empty;
		}
	
	void Update()
		{
		if(strContent == null || suspended)
			return;
		
		float now = Time.realtimeSinceStartup;
		// The first Update after Setup only records the time, since lastTime is -1, so the reveal
		// starts counting from that frame.
		if(lastTime > 0 && currentCount < contentLength)
			{
			passTime += (now - lastTime);
			// At 0.03 seconds per character, 0.1 seconds passed reveals 3 characters.
			int count = (int)(passTime / charSpeed);
			if(count > currentCount)
				{
				currentCount = count > contentLength ? contentLength : count ;
				label.text = strContent.Substring(0, subIndexs[currentCount-1]);
				if(currentCount == contentLength)
					notify(cachedGameObject);
				}
			}
		lastTime = now;
		}
	
	public bool Finished
		{
		get
			{
			return currentCount == contentLength;
			}
		}
	
	public void ShowAll()
		{
		// The next Update adds the time since startup minus one second to passTime, which reveals
		// everything once that exceeds contentLength times charSpeed.
		lastTime = 1;
		}
	
	public void Suspend()
		{
		suspended = true;
		}
	
	public void Continue()
		{
		suspended = false;
		lastTime = Time.realtimeSinceStartup;
		}
	}
