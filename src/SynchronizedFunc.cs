/*
 * Runs a named, ordered chain of states from a MonoBehaviour, advancing at most one state per
 * frame from Update. Each state name maps to one FuncElement whose type decides what entering the
 * state does: plain Func<int> calls, named coroutines run one after another or all at once, a
 * pause until a matching signal, or a wait until another state's coroutines end. Callers bind
 * states with BindFunction, BindCoroutine, WaitForSignal or WaitForCoroutine, set the order with
 * SetStateChain, then call StartStateChain, since the chain starts paused. Running coroutine names
 * are tracked in two lists that the waits and checks read.
 */
using System.Collections;
using System.Collections.Generic;
using System;
using System.Linq;
using UnityEngine;
using UnityEngine.UI;
using DG.Tweening;
using Vexe.Runtime.Extensions;

public enum FuncType
{
	WAITFORSIGNAL,
	WAITFORCOROUTINE,
	NORMAL,
	SYNC_ENUMERATOR,
	ASYNC_ENUMERATOR,
	MAX_COUNT,
}

public class SynchronizedFunc : MonoBehaviour
{
	/// <summary>
	/// Holds what a state does; only the field that matches _funcType is read for that state.
	/// </summary>
	public class FuncElement
	{
		public FuncType _funcType;
		/// <summary>
		/// A multicast delegate; each bound function is appended to it.
		/// </summary>
		public Func<int> _funcList;
		public List<string> _coroutineList = new List<string>();
		public string _signal = string.Empty;
		public string _targetState = string.Empty;
	}

	private Dictionary<string, FuncElement> _dicFunctionWithState = new Dictionary<string, FuncElement>();
	private List<string> _listRunningASyncCoroutineName = new List<string>();
	private List<string> _listRunningSyncCoroutineName = new List<string>();
	private List<string> _listStateChain = new List<string>();

	private string _currentState = string.Empty;
	/// <summary>
	/// The chain starts paused, so nothing runs until StartStateChain or Resume is called.
	/// </summary>
	private bool _paused = true;
	/// <summary>
	/// Counts WAITFORCOROUTINE states still waiting; while it is above zero the chain does not
	/// advance.
	/// </summary>
	int _waitForCoroutine = 0;
	/// <summary>
	/// JumpToState bumps this, so a wait that began before the jump does not decrement the counter
	/// the jump already reset to zero.
	/// </summary>
	private int _waitGeneration = 0;
	/// <summary>
	/// True while a SYNC_ENUMERATOR state works through its coroutines, which blocks both advancing
	/// and jumping.
	/// </summary>
	private bool _syncStateRunning = false;

	public virtual void Update()
	{
		MoveToNextState();
	}

	public void SetStateChain(params string[] stateNames)
	{
		_listStateChain.Clear();

		foreach(string name in stateNames)
		{
			_listStateChain.Add(name);
		}
	}

	public string GetCurrentState()
	{
		return _currentState;
	}

	public void StartStateChain()
	{
		_paused = false;
	}

	public void Pause()
	{
		_paused = true;
	}

	public void Resume()
	{
		_paused = false;
	}

	public void ResetState()
	{
		_currentState = string.Empty;
	}

	/// <summary>
	/// Each call advances by at most one state. With chain A, B, C and an empty current state it
	/// enters A; later calls enter B, then C, and then do nothing because C is last. A current
	/// state outside the chain also stops advancing. After a NORMAL, ASYNC_ENUMERATOR or unbound
	/// state, the next frame advances again.
	/// </summary>
	public void MoveToNextState()
	{
		if (_paused)
			return;

		if (_waitForCoroutine > 0)
			return;

		if (_syncStateRunning || IsCustomCoroutineRunning(FuncType.SYNC_ENUMERATOR))
			return;

		if (GetCurrentState() == string.Empty && _listStateChain.Count > 0)
		{
			_currentState = _listStateChain[0];
			// StartCoroutine runs InvokeFunction up to its first yield at once, so any Pause, wait
			// count or sync flag it sets is already in place when the next Update checks them.
			StartCoroutine(InvokeFunction(GetCurrentState()));
		}
		else if (_listStateChain.Contains(GetCurrentState()))
		{
			// Position comes from IndexOf, so names should be unique: in A, B, A, C the second A
			// is read as index 0 and the chain cycles back to B without reaching C.
			var index = _listStateChain.IndexOf(GetCurrentState());

			if (index >= 0 && _listStateChain.Count - 1 > index) // 마지막 스테이트가 아님
			{
				string nextState = _listStateChain[++index];
				SELRATRA.Logger.Log("[MoveToNextState] : " + nextState);
				_currentState = nextState;
				StartCoroutine(InvokeFunction(GetCurrentState()));
			}
		}
	}

	/// <summary>
	/// The wait counter is reset and the chain resumed before the sync check, so even when a
	/// running SYNC_ENUMERATOR state blocks the jump, the chain is left unpaused with no pending
	/// waits. A state outside the chain is ignored.
	/// </summary>
	public void JumpToState(string state)
	{
		_waitForCoroutine = 0;
		_waitGeneration++;
		Resume();

		if (_syncStateRunning || IsCustomCoroutineRunning(FuncType.SYNC_ENUMERATOR))
			return;
		
		if (_listStateChain.Contains(state))
		{
			_currentState = state;
			SELRATRA.Logger.Log("[JumpToState] : " + state);
			StartCoroutine(InvokeFunction(state));
		}
	}

	public void InvokeError(int errorType)
	{
		ErrorHandler(errorType);
	}

	// 에러가 리턴됐을 때 실행됩니다.
	public virtual void ErrorHandler(int errorType)
	{
	}

	/// <summary>
	/// A missing state or null element does nothing, so the chain moves on at the next frame.
	/// </summary>
	private IEnumerator InvokeFunction(string state)
	{
		SELRATRA.Logger.Log("[InvokeFunction] : " + state);

		if (_dicFunctionWithState.ContainsKey(state))
		{
			FuncElement el = _dicFunctionWithState[state];

			if (el != null)
			{
				switch (el._funcType)
				{
					case FuncType.WAITFORSIGNAL: // Pause 걸어주고 Resume 될때까지 기다립니다. (외부로부터 신호가 올때까지)
						{
							Pause();
						}
						break;
					case FuncType.WAITFORCOROUTINE: // Pause 걸지 않고 기다립니다. 실행시간을 기다릴 필요가 있는 경우에 사용합니다.
						{
							//모든 기능이 멈추지는 않습니다.
							int generation = _waitGeneration;
							_waitForCoroutine++;
							// Waits until every coroutine bound to the target state has ended.
							// IsASyncStateFinished returns false when the target is not an
							// ASYNC_ENUMERATOR state, so the loop keeps going, and only
							// JumpToState, by resetting the counter, lets the chain move on.
							while (!IsASyncStateFinished(el._targetState))
							{
								yield return null;
							}
							// Only a wait from the current generation decrements the counter,
							// which keeps it from dropping below zero after a jump.
							if (generation == _waitGeneration)
								_waitForCoroutine--;
						}
						break;
					case FuncType.NORMAL: // 조건 없이 바로 실행 됩니다.
						{
							// Calling each delegate separately collects every return value, where
							// invoking the multicast delegate directly would give only the last
							// one. Any nonzero result goes to ErrorHandler, and the remaining
							// functions still run.
							foreach (Func<int> action in el._funcList.GetInvocationList())
							{
								int result = action();

								// 반환될 경우에는 에러입니다.
								if (result != 0)
								{
									ErrorHandler(result);
								}
							}
						}
						break;
					case FuncType.SYNC_ENUMERATOR: // Enumerator 함수. 코루틴이끝날 때까지 기다림
						{
							// Coroutines run in list order, each started only after the previous
							// one has left the sync running list. This flag and that list stop
							// MoveToNextState and JumpToState from acting in the meantime.
							_syncStateRunning = true;
							foreach (string coroutineName in el._coroutineList)
							{
								StartCustomCoroutine(coroutineName, FuncType.SYNC_ENUMERATOR);

								while (IsCustomCoroutineRunning(coroutineName))
								{
									yield return null;
								}
							}
							_syncStateRunning = false;
						}
						break;
					case FuncType.ASYNC_ENUMERATOR: // Enumerator 함수. 코루틴 끝날 때까지 기다리지 않음
						{
							foreach (string v in el._coroutineList)
							{
								// Instances of the same names still running from an earlier entry
								// are stopped before the restart. The chain does not wait for
								// these coroutines.
								StopCustomCoroutine(v, FuncType.ASYNC_ENUMERATOR);
							}
							foreach (string v in el._coroutineList)
							{
								StartCustomCoroutine(v, FuncType.ASYNC_ENUMERATOR);
							}
						}
						break;
				}
			}
		}

	}

	#region FuncElement Coroutine Setting

	/// <summary>
	/// An empty state name or a null array is ignored; each function goes through the
	/// single-function overload.
	/// </summary>
	public void BindFunction(string state, params Func<int>[] functions)
	{
		if (state.Length == 0 || functions == null)
			return;
		
		foreach (Func<int> function in functions)
		{
			BindFunction(state, function);
		}
	}

	/// <summary>
	/// For a state that already exists, the function is appended to its delegate but the state
	/// keeps its type, so a function bound to a WAITFORSIGNAL state never runs.
	/// </summary>
	public void BindFunction(string state, Func<int> function)
	{
		if (state.Length == 0 || function == null)
			return;
		
		if (_dicFunctionWithState.ContainsKey(state))
		{
			_dicFunctionWithState[state]._funcList += function;
		}
		else
		{
			FuncElement el = new FuncElement();
			el._funcType = FuncType.NORMAL;
			el._funcList = function;
			_dicFunctionWithState.Add(state, el);
		}
	}

	// 시그널이 발생했을 때, Resume 합니다.
	public void OnSignal(string signal)
	{
		// Resumes only when the current state waits for a signal and the names match exactly; any
		// other signal is dropped, not queued.
		string state = GetCurrentState();

		if (_dicFunctionWithState.ContainsKey(state))
		{
			FuncElement el = _dicFunctionWithState[state];

			if (el != null && el._funcType == FuncType.WAITFORSIGNAL && el._signal == signal)
			{
				Resume();
			}
		}
	}

	/// <summary>
	/// Makes state wait for targetState's asynchronous coroutines. For an existing state only the
	/// target is set and its type is kept.
	/// </summary>
	public void WaitForCoroutine(string state, string targetState)
	{
		if (state.Length == 0 || targetState.Length == 0)
			return;
		
		if (_dicFunctionWithState.ContainsKey(state))
		{
			_dicFunctionWithState[state]._targetState = targetState;
		}
		else
		{
			FuncElement el = new FuncElement();
			el._funcType = FuncType.WAITFORCOROUTINE;
			el._targetState = targetState;
			_dicFunctionWithState.Add(state, el);
		}
	}

	/// <summary>
	/// As with WaitForCoroutine, an existing state keeps its type and only receives the signal
	/// name.
	/// </summary>
	public void WaitForSignal(string state, string signal)
	{
		if (state.Length == 0 || signal.Length == 0)
			return;
		
		if (_dicFunctionWithState.ContainsKey(state))
		{
			_dicFunctionWithState[state]._signal = signal;
		}
		else
		{
			FuncElement el = new FuncElement();
			el._funcType = FuncType.WAITFORSIGNAL;
			el._signal = signal; 
			_dicFunctionWithState.Add(state, el);
		}
	}
	#endregion

	#region Custom Coroutine

	public void BindCoroutine(string state, FuncType funcType, params string[] coroutines)
	{
		if (state.Length == 0 || coroutines == null)
			return;
		
		foreach (string routine in coroutines)
		{
			BindCoroutine(state, funcType, routine);
		}
	}

	/// <summary>
	/// funcType is used only when the state is new; later bindings append the name to the existing
	/// list.
	/// </summary>
	public void BindCoroutine(string state, FuncType funcType, string coroutine)
	{
		if (state.Length == 0 || coroutine == null)
			return;

		if (_dicFunctionWithState.ContainsKey(state))
		{
			_dicFunctionWithState[state]._coroutineList.Add(coroutine);
		}
		else
		{
			FuncElement el = new FuncElement();
			el._funcType = funcType;
			el._coroutineList.Add(coroutine);
			_dicFunctionWithState.Add(state, el);
		}
	}

	public Coroutine StartCustomCoroutine(string coroutineName, FuncType funcType)
	{
		return StartCoroutine(CustomCoroutine(coroutineName, funcType));
	}

	public bool IsCustomCoroutineRunning(string coroutineName)
	{
		return _listRunningSyncCoroutineName.Contains(coroutineName);
	}

	public bool IsCustomCoroutineRunning(FuncType funcType)
	{
		List<string> coroutineList = GetProperList(funcType);

		if (coroutineList == null)
			return false;
		
		return coroutineList.Count > 0;
	}

	public bool IsASyncStateFinished(string state)
	{
		if (_dicFunctionWithState.ContainsKey(state))
		{
			FuncElement funcEl = _dicFunctionWithState[state];
			if (funcEl._funcType == FuncType.ASYNC_ENUMERATOR)
			{
				bool result = true;
				
				foreach (var routine in funcEl._coroutineList)
				{
					if (!IsASyncCoroutineFinished(routine))
					{
						result = false;
						break;
					}
				}
				return result;
			}
		}

		return false;
	}
	
	public bool IsASyncCoroutineFinished(string coroutine)
	{
		return !(_listRunningASyncCoroutineName.Contains(coroutine));
	}
	
	public void StopCustomCoroutine(string coroutineName, FuncType funcType)
	{
		List<string> coroutineList = GetProperList(funcType);

		if (coroutineList == null || !coroutineList.Contains(coroutineName))
			return;
		
		StopCoroutine(coroutineName);
		coroutineList.Remove(coroutineName);
	}

	/// <summary>
	/// Records the name in the running list for its type and runs the method of that name on this
	/// behaviour through Unity's string StartCoroutine. The name is removed once the method ends.
	/// The running lists are what every running and finished check reads.
	/// </summary>
	public IEnumerator CustomCoroutine(string methodName, FuncType funcType)
	{
		List<string> listCoroutine = GetProperList(funcType);

		if (listCoroutine != null)
		{
			listCoroutine.Add(methodName);
		}

		yield return StartCoroutine(methodName);

		listCoroutine.Remove(methodName);
	}

	/// <summary>
	/// Only the two enumerator types have running lists; other types get null, which callers treat
	/// as nothing running.
	/// </summary>
	private List<string> GetProperList(FuncType funcType)
	{
		if (funcType == FuncType.SYNC_ENUMERATOR)
		{
			return _listRunningSyncCoroutineName;
		}
		else if (funcType == FuncType.ASYNC_ENUMERATOR)
		{
			return _listRunningASyncCoroutineName;
		}

		return null;
	}
	#endregion
}
