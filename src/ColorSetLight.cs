/*
 * Cycles a light through colorArr. It holds each color for repeatSwitchEvery seconds, then blends
 * to the next over durationOfSwitch seconds, wrapping to the first color after the last.
 */
using System;
using UnityEngine;
using UnityScript.Lang;

[Serializable]
public class ColorSetLight : MonoBehaviour
{
	public Color[] colorArr;

	public float repeatSwitchEvery = 10;

	public float durationOfSwitch = 2;

	private float _repeatSwitch;

	private float _duration;

	private int _colorIndex;

	private Color _currentColor;

	private Color _nextColor;

	private bool _isSwitching;

	private float _tempColorNormalizer;

	public virtual void Start()
	{
		// With an empty array the component disables itself, so Update never runs.
		if (colorArr.Length == 0)
		{
			Debug.Log("Warning, no colors are defined in the array");
			enabled = false;
			return;
		}
		_colorIndex = 0;
		_repeatSwitch = repeatSwitchEvery;
		_currentColor = colorArr[0];
		light.color = _currentColor;
		_isSwitching = false;
		_duration = durationOfSwitch;
		_tempColorNormalizer = 0;
	}

	public virtual void Update()
	{
		_repeatSwitch -= Time.deltaTime;
		if (!(_repeatSwitch > 0))
		{
			// The reset adds the blend time because this countdown keeps running during the blend.
			// With 10 and 2, a switch starts at 10 s and ends at 12 s, and the next one starts at
			// 22 s.
			_repeatSwitch = repeatSwitchEvery + durationOfSwitch;
			_isSwitching = true;
			_colorIndex++;
			if (_colorIndex > colorArr.Length - 1)
			{
				_colorIndex = 0;
			}
			_nextColor = colorArr[_colorIndex];
		}
		if (_isSwitching)
		{
			_duration -= Time.deltaTime;
			_tempColorNormalizer += Time.deltaTime;
			if (!(_duration > 0))
			{
				light.color = _nextColor;
				_currentColor = _nextColor;
				_duration = durationOfSwitch;
				_isSwitching = false;
				_tempColorNormalizer = 0;
			}
			else
			{
				// The lerp fraction rises from 0 toward 1 as the blend runs.
				light.color = Color.Lerp(_currentColor, _nextColor, _tempColorNormalizer / durationOfSwitch);
			}
		}
	}
}
