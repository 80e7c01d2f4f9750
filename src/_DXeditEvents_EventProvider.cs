/*
 * Connects .NET event handlers to a COM object's outgoing _DXeditEvents interface through its
 * connection point. The constructor keeps the object as an IConnectionPointContainer. The first
 * handler added to any event runs Init, which looks up the one connection point for the
 * _DXeditEvents GUID and creates the shared list of sink helpers. Each add creates a
 * _DXeditEvents_SinkHelper that carries that one handler, advises it and keeps its cookie. Each
 * remove finds the matching helper and unadvises it; when that helper was the last one, it
 * releases the connection point so that a later add starts again through Init. All accessors lock
 * on the provider instance.
 */
using System;
using System.Runtime.InteropServices;
using System.Runtime.InteropServices.ComTypes;
using System.Collections;

namespace PrimaryInterOp.xedit
{
	[ClassInterface(ClassInterfaceType.None)]
	internal sealed partial class _DXeditEvents_EventProvider : _DXeditEvents_Event, IDisposable
	{
		/// <summary>
		/// Source of the connection point. The constructor sets it and Init reads it. It is kept
		/// after the connection point is released, so Init can look the connection point up again
		/// later.
		/// </summary>
		IConnectionPointContainer m_ConnectionPointContainer;
		/// <summary>
		/// Holds one sink helper for each added handler, across every event of this class, in the
		/// order they were added. It is null until the first add and becomes null again when the
		/// last helper is removed; each remove accessor uses that null to return at once when
		/// nothing is registered.
		/// </summary>
		ArrayList m_aEventSinkHelpers;
		/// <summary>
		/// Connection point for the _DXeditEvents interface, shared by every event. Null means it
		/// has not been looked up yet or has been released; each add tests it to decide whether
		/// Init must run first.
		/// </summary>
		IConnectionPoint m_ConnectionPoint;

		/// <summary>
		/// Each add accessor calls this under the lock when m_ConnectionPoint is null. It asks the
		/// container for the connection point that matches the interface ID of _DXeditEvents, then
		/// starts an empty helper list, so the add that follows can advise and append.
		/// </summary>
		void Init()
		{
			// FindConnectionPoint takes the interface ID by reference, so the GUID is first put in
			// a local variable.
			Guid g = typeof(_DXeditEvents).GUID;
			m_ConnectionPointContainer.FindConnectionPoint(ref g, out m_ConnectionPoint);
			// Each Init starts with a new, empty list, so helpers from before a release are not
			// carried into the new connection.
			m_aEventSinkHelpers = new ArrayList();
		}

		// ---------------------------
		// _DXeditEvents events support
		// ---------------------------
		public event _DXeditEvents_LineChangedEventHandler LineChanged
		{
			// Registers one LineChanged handler. Every call creates its own helper and its own
			// advise, even for a delegate that is already registered. Adding the same handler
			// twice therefore leaves two helpers and two cookies, and each needs its own remove.
			add
			{
				// The lock object is the provider itself, and every add and remove accessor of
				// every event uses it. Changes to the list and the connection point made through
				// these accessors therefore run one at a time.
				lock(this)
				{
					// Runs the lookup on the first add, and again on the first add after the last
					// remove released the connection point.
					if (m_ConnectionPoint == null)
						Init();
						
					// A helper carries one delegate. Only the field for LineChanged is assigned on
					// this helper, and remove relies on that field to tell which event the helper
					// belongs to.
					_DXeditEvents_SinkHelper aEventSinkHelper = new _DXeditEvents_SinkHelper();
                
					// If Advise throws, the helper never reaches the list, so nothing has to be
					// undone. The connection point found by Init stays open for the next add.
					// The cookie is the only way to Unadvise this sink later, so it has to be
					// stored with the helper.
					m_ConnectionPoint.Advise(aEventSinkHelper, out aEventSinkHelper.m_dwCookie);
					// The delegate is stored only after Advise has returned. If value is null, the
					// helper is still advised and listed, but no remove call matches it, because
					// remove skips helpers whose field is null.
					aEventSinkHelper.m_LineChangedDelegate = value;
					// Appending keeps the registration order. Remove scans from the front, so when
					// two equal handlers are registered, the earlier one is removed first.
					this.m_aEventSinkHelpers.Add(aEventSinkHelper);
				}
			}
			// Unregisters one LineChanged handler: the first helper in the list whose LineChanged
			// delegate equals value. Delegate Equals compares target and method, or the whole
			// invocation list for multicast delegates, so an equal delegate that was created
			// separately also matches. If nothing matches, the call changes nothing.
			remove
			{
				lock (this)
				{
					// The list is null before the first add and after the last remove. Removing
					// when nothing is registered therefore returns without touching the connection
					// point.
					if (m_aEventSinkHelpers != null)
					{
						// The count is read once, before anything is removed. The iEventCount == 1
						// test below relies on it being the size before removal.
						int iEventCount = m_aEventSinkHelpers.Count;
						for (int i = 0; i < iEventCount; i++)
						{
							_DXeditEvents_SinkHelper aEventSinkHelper = (_DXeditEvents_SinkHelper)m_aEventSinkHelpers[i];
							// The null test skips any helper whose LineChanged field is null, such
							// as helpers added through other events, and avoids calling Equals on
							// a null reference.
							if ((aEventSinkHelper.m_LineChangedDelegate != null) && (aEventSinkHelper.m_LineChangedDelegate.Equals(value)))
							{
								// The helper is taken out of the list before Unadvise runs, so it
								// is out of the list even if Unadvise throws.
								m_aEventSinkHelpers.RemoveAt(i);
								// The stored cookie identifies this one sink to the connection
								// point. The other helpers, including those for other events, stay
								// advised.
								m_ConnectionPoint.Unadvise(aEventSinkHelper.m_dwCookie);
                                
								// iEventCount was read before RemoveAt, so 1 means the list is now
								// empty. Example: with one helper for LineChanged and one for
								// ReplaceBuffer, removing the LineChanged one sees 2 and keeps the
								// connection; removing the ReplaceBuffer one afterwards sees 1 and
								// releases it.
								if (iEventCount == 1)
								{
									// Releases this runtime's reference to the connection point.
									// Both fields are then set to null, so the next add of any
									// event goes through Init instead of using the released
									// object.
									Marshal.ReleaseComObject(m_ConnectionPoint);
									m_ConnectionPoint = null;
									m_aEventSinkHelpers = null;
								}
								// Stops at the first match. After RemoveAt the later items have
								// moved down one place and iEventCount is out of date, so going on
								// would skip an item and could index past the end. After the
								// release branch the list is also null.
								break;
							}
						}
					}
				}
			}
		}

		// ---------------------------
		// _DXeditEvents events support
		// ---------------------------
		public event _DXeditEvents_ReplaceBufferEventHandler ReplaceBuffer
		{
			// Registers a ReplaceBuffer handler in the same way as LineChanged. If handlers for
			// other events already hold the shared connection point, Init is skipped and this
			// helper becomes one more sink on the same connection point.
			add
			{
				lock(this)
				{
					if (m_ConnectionPoint == null)
						Init();
						
					_DXeditEvents_SinkHelper aEventSinkHelper = new _DXeditEvents_SinkHelper();
                
					// Advise writes the cookie straight into the new helper's m_dwCookie field;
					// the matching remove passes that field back to Unadvise.
					m_ConnectionPoint.Advise(aEventSinkHelper, out aEventSinkHelper.m_dwCookie);
					aEventSinkHelper.m_ReplaceBufferDelegate = value;
					this.m_aEventSinkHelpers.Add(aEventSinkHelper);
				}
			}
			// Matches only on m_ReplaceBufferDelegate. A delegate equal to value that was added
			// through LineChanged or any other event is not touched here.
			remove
			{
				lock (this)
				{
					if (m_aEventSinkHelpers != null)
					{
						int iEventCount = m_aEventSinkHelpers.Count;
						for (int i = 0; i < iEventCount; i++)
						{
							_DXeditEvents_SinkHelper aEventSinkHelper = (_DXeditEvents_SinkHelper)m_aEventSinkHelpers[i];
							if ((aEventSinkHelper.m_ReplaceBufferDelegate != null) && (aEventSinkHelper.m_ReplaceBufferDelegate.Equals(value)))
							{
								m_aEventSinkHelpers.RemoveAt(i);
								m_ConnectionPoint.Unadvise(aEventSinkHelper.m_dwCookie);
                                
								// Releases the connection point only when the ReplaceBuffer helper
								// was the single entry left in the list, whatever events the
								// earlier entries were registered for.
								if (iEventCount == 1)
								{
									Marshal.ReleaseComObject(m_ConnectionPoint);
									m_ConnectionPoint = null;
									m_aEventSinkHelpers = null;
								}
								break;
							}
						}
					}
				}
			}
		}

		// ---------------------------
		// _DXeditEvents events support
		// ---------------------------
		public event _DXeditEvents_TransferCompleteEventHandler TransferComplete
		{
			// Registers a TransferComplete handler. Between Advise and the delegate assignment,
			// the helper is already connected but its TransferComplete field is not yet set.
			add
			{
				lock(this)
				{
					if (m_ConnectionPoint == null)
						Init();
						
					_DXeditEvents_SinkHelper aEventSinkHelper = new _DXeditEvents_SinkHelper();
                
					m_ConnectionPoint.Advise(aEventSinkHelper, out aEventSinkHelper.m_dwCookie);
					aEventSinkHelper.m_TransferCompleteDelegate = value;
					this.m_aEventSinkHelpers.Add(aEventSinkHelper);
				}
			}
			// Unregisters one TransferComplete handler. Calling remove twice with the same
			// delegate removes two equal registrations if there are two, and does nothing on the
			// second call if there was only one.
			remove
			{
				lock (this)
				{
					if (m_aEventSinkHelpers != null)
					{
						int iEventCount = m_aEventSinkHelpers.Count;
						for (int i = 0; i < iEventCount; i++)
						{
							_DXeditEvents_SinkHelper aEventSinkHelper = (_DXeditEvents_SinkHelper)m_aEventSinkHelpers[i];
							if ((aEventSinkHelper.m_TransferCompleteDelegate != null) && (aEventSinkHelper.m_TransferCompleteDelegate.Equals(value)))
							{
								m_aEventSinkHelpers.RemoveAt(i);
								// The cookie comes from the Advise call made in add for this same
								// helper, so it is unadvised exactly once, because the helper has
								// just left the list.
								m_ConnectionPoint.Unadvise(aEventSinkHelper.m_dwCookie);
                                
								if (iEventCount == 1)
								{
									Marshal.ReleaseComObject(m_ConnectionPoint);
									m_ConnectionPoint = null;
									m_aEventSinkHelpers = null;
								}
								break;
							}
						}
					}
				}
			}
		}

		// ---------------------------
		// _DXeditEvents events support
		// ---------------------------
		public event _DXeditEvents_IPChangedEventHandler IPChanged
		{
			// Registers an IPChanged handler. It shares the connection point with every other
			// event; only the field set on the helper ties it to IPChanged.
			add
			{
				lock(this)
				{
					if (m_ConnectionPoint == null)
						Init();
						
					_DXeditEvents_SinkHelper aEventSinkHelper = new _DXeditEvents_SinkHelper();
                
					m_ConnectionPoint.Advise(aEventSinkHelper, out aEventSinkHelper.m_dwCookie);
					aEventSinkHelper.m_IPChangedDelegate = value;
					this.m_aEventSinkHelpers.Add(aEventSinkHelper);
				}
			}
			// Unregisters one IPChanged handler. Example: with helpers [LineChanged A, IPChanged
			// B, IPChanged B], removing B matches index 1 and stops there, leaving [A, B] with the
			// connection still open.
			remove
			{
				lock (this)
				{
					if (m_aEventSinkHelpers != null)
					{
						int iEventCount = m_aEventSinkHelpers.Count;
						for (int i = 0; i < iEventCount; i++)
						{
							_DXeditEvents_SinkHelper aEventSinkHelper = (_DXeditEvents_SinkHelper)m_aEventSinkHelpers[i];
							if ((aEventSinkHelper.m_IPChangedDelegate != null) && (aEventSinkHelper.m_IPChangedDelegate.Equals(value)))
							{
								m_aEventSinkHelpers.RemoveAt(i);
								m_ConnectionPoint.Unadvise(aEventSinkHelper.m_dwCookie);
                                
								// With three helpers listed, iEventCount is 3 here and the
								// connection point stays; it is released only when a remove finds
								// a single helper left.
								if (iEventCount == 1)
								{
									Marshal.ReleaseComObject(m_ConnectionPoint);
									m_ConnectionPoint = null;
									m_aEventSinkHelpers = null;
								}
								break;
							}
						}
					}
				}
			}
		}

		// ---------------------------
		// _DXeditEvents events support
		// ---------------------------
		public event _DXeditEvents_IPNameChangedEventHandler IPNameChanged
		{
			// Registers an IPNameChanged handler. Adding the same handler twice makes two
			// connection-point registrations with two different cookies.
			add
			{
				lock(this)
				{
					if (m_ConnectionPoint == null)
						Init();
						
					_DXeditEvents_SinkHelper aEventSinkHelper = new _DXeditEvents_SinkHelper();
                
					m_ConnectionPoint.Advise(aEventSinkHelper, out aEventSinkHelper.m_dwCookie);
					aEventSinkHelper.m_IPNameChangedDelegate = value;
					this.m_aEventSinkHelpers.Add(aEventSinkHelper);
				}
			}
			// Unregisters one IPNameChanged handler. Each call removes at most one helper, so
			// handlers that were added twice need two remove calls.
			remove
			{
				lock (this)
				{
					if (m_aEventSinkHelpers != null)
					{
						int iEventCount = m_aEventSinkHelpers.Count;
						for (int i = 0; i < iEventCount; i++)
						{
							_DXeditEvents_SinkHelper aEventSinkHelper = (_DXeditEvents_SinkHelper)m_aEventSinkHelpers[i];
							if ((aEventSinkHelper.m_IPNameChangedDelegate != null) && (aEventSinkHelper.m_IPNameChangedDelegate.Equals(value)))
							{
								m_aEventSinkHelpers.RemoveAt(i);
								m_ConnectionPoint.Unadvise(aEventSinkHelper.m_dwCookie);
                                
								// After this branch the list field is null, so the loop must not
								// go on; the break below makes sure of that.
								if (iEventCount == 1)
								{
									Marshal.ReleaseComObject(m_ConnectionPoint);
									m_ConnectionPoint = null;
									m_aEventSinkHelpers = null;
								}
								break;
							}
						}
					}
				}
			}
		}

		// ---------------------------
		// _DXeditEvents events support
		// ---------------------------
		public event _DXeditEvents_PROStateChangedEventHandler PROStateChanged
		{
			// Registers a PROStateChanged handler. If Init runs and FindConnectionPoint throws,
			// the exception leaves the accessor and no helper is listed.
			add
			{
				lock(this)
				{
					if (m_ConnectionPoint == null)
						Init();
						
					_DXeditEvents_SinkHelper aEventSinkHelper = new _DXeditEvents_SinkHelper();
                
					m_ConnectionPoint.Advise(aEventSinkHelper, out aEventSinkHelper.m_dwCookie);
					aEventSinkHelper.m_PROStateChangedDelegate = value;
					this.m_aEventSinkHelpers.Add(aEventSinkHelper);
				}
			}
			// Unregisters one PROStateChanged handler, the first equal one found in registration
			// order.
			remove
			{
				lock (this)
				{
					if (m_aEventSinkHelpers != null)
					{
						int iEventCount = m_aEventSinkHelpers.Count;
						for (int i = 0; i < iEventCount; i++)
						{
							_DXeditEvents_SinkHelper aEventSinkHelper = (_DXeditEvents_SinkHelper)m_aEventSinkHelpers[i];
							// The helper's PROStateChanged field is tested before Equals is called
							// on it, which keeps helpers from other events from being compared at
							// all.
							if ((aEventSinkHelper.m_PROStateChangedDelegate != null) && (aEventSinkHelper.m_PROStateChangedDelegate.Equals(value)))
							{
								m_aEventSinkHelpers.RemoveAt(i);
								m_ConnectionPoint.Unadvise(aEventSinkHelper.m_dwCookie);
                                
								if (iEventCount == 1)
								{
									Marshal.ReleaseComObject(m_ConnectionPoint);
									m_ConnectionPoint = null;
									m_aEventSinkHelpers = null;
								}
								break;
							}
						}
					}
				}
			}
		}

		// ---------------------------
		// _DXeditEvents events support
		// ---------------------------
		public event _DXeditEvents_ChangeLineInKernEventHandler ChangeLineInKern
		{
			// Registers a ChangeLineInKern handler. Each helper is added to the one list shared by
			// all events, so the list length counts handlers of every kind together.
			add
			{
				lock(this)
				{
					if (m_ConnectionPoint == null)
						Init();
						
					_DXeditEvents_SinkHelper aEventSinkHelper = new _DXeditEvents_SinkHelper();
                
					m_ConnectionPoint.Advise(aEventSinkHelper, out aEventSinkHelper.m_dwCookie);
					aEventSinkHelper.m_ChangeLineInKernDelegate = value;
					this.m_aEventSinkHelpers.Add(aEventSinkHelper);
				}
			}
			// Unregisters one ChangeLineInKern handler. When no helper matches, the loop runs
			// through the whole list and leaves it and the connection point unchanged.
			remove
			{
				lock (this)
				{
					if (m_aEventSinkHelpers != null)
					{
						int iEventCount = m_aEventSinkHelpers.Count;
						for (int i = 0; i < iEventCount; i++)
						{
							_DXeditEvents_SinkHelper aEventSinkHelper = (_DXeditEvents_SinkHelper)m_aEventSinkHelpers[i];
							if ((aEventSinkHelper.m_ChangeLineInKernDelegate != null) && (aEventSinkHelper.m_ChangeLineInKernDelegate.Equals(value)))
							{
								m_aEventSinkHelpers.RemoveAt(i);
								m_ConnectionPoint.Unadvise(aEventSinkHelper.m_dwCookie);
                                
								if (iEventCount == 1)
								{
									Marshal.ReleaseComObject(m_ConnectionPoint);
									m_ConnectionPoint = null;
									m_aEventSinkHelpers = null;
								}
								break;
							}
						}
					}
				}
			}
		}

		// ---------------------------
		// _DXeditEvents events support
		// ---------------------------
		public event _DXeditEvents_PROModeChangedEventHandler PROModeChanged
		{
			// Registers a PROModeChanged handler. The lock is held for the whole add, including
			// the COM calls to FindConnectionPoint and Advise.
			add
			{
				lock(this)
				{
					if (m_ConnectionPoint == null)
						Init();
						
					_DXeditEvents_SinkHelper aEventSinkHelper = new _DXeditEvents_SinkHelper();
                
					m_ConnectionPoint.Advise(aEventSinkHelper, out aEventSinkHelper.m_dwCookie);
					aEventSinkHelper.m_PROModeChangedDelegate = value;
					this.m_aEventSinkHelpers.Add(aEventSinkHelper);
				}
			}
			// Unregisters one PROModeChanged handler. The lock is held across Unadvise and
			// ReleaseComObject as well, so no add can run Init while the release is in progress.
			remove
			{
				lock (this)
				{
					if (m_aEventSinkHelpers != null)
					{
						int iEventCount = m_aEventSinkHelpers.Count;
						for (int i = 0; i < iEventCount; i++)
						{
							_DXeditEvents_SinkHelper aEventSinkHelper = (_DXeditEvents_SinkHelper)m_aEventSinkHelpers[i];
							if ((aEventSinkHelper.m_PROModeChangedDelegate != null) && (aEventSinkHelper.m_PROModeChangedDelegate.Equals(value)))
							{
								m_aEventSinkHelpers.RemoveAt(i);
								m_ConnectionPoint.Unadvise(aEventSinkHelper.m_dwCookie);
                                
								if (iEventCount == 1)
								{
									Marshal.ReleaseComObject(m_ConnectionPoint);
									m_ConnectionPoint = null;
									m_aEventSinkHelpers = null;
								}
								break;
							}
						}
					}
				}
			}
		}

		// ---------------------------
		// _DXeditEvents events support
		// ---------------------------
		public event _DXeditEvents_InsertLineInKernEventHandler InsertLineInKern
		{
			// Registers an InsertLineInKern handler, with one new helper and one Advise per call.
			add
			{
				lock(this)
				{
					if (m_ConnectionPoint == null)
						Init();
						
					_DXeditEvents_SinkHelper aEventSinkHelper = new _DXeditEvents_SinkHelper();
                
					m_ConnectionPoint.Advise(aEventSinkHelper, out aEventSinkHelper.m_dwCookie);
					aEventSinkHelper.m_InsertLineInKernDelegate = value;
					this.m_aEventSinkHelpers.Add(aEventSinkHelper);
				}
			}
			// Unregisters one InsertLineInKern handler by delegate equality; the helper's cookie,
			// not the delegate, is what is handed to the connection point.
			remove
			{
				lock (this)
				{
					if (m_aEventSinkHelpers != null)
					{
						int iEventCount = m_aEventSinkHelpers.Count;
						for (int i = 0; i < iEventCount; i++)
						{
							_DXeditEvents_SinkHelper aEventSinkHelper = (_DXeditEvents_SinkHelper)m_aEventSinkHelpers[i];
							if ((aEventSinkHelper.m_InsertLineInKernDelegate != null) && (aEventSinkHelper.m_InsertLineInKernDelegate.Equals(value)))
							{
								m_aEventSinkHelpers.RemoveAt(i);
								m_ConnectionPoint.Unadvise(aEventSinkHelper.m_dwCookie);
                                
								// For example, if this helper is the only one listed, iEventCount
								// is 1, and after RemoveAt both fields become null until the next
								// add of any event.
								if (iEventCount == 1)
								{
									Marshal.ReleaseComObject(m_ConnectionPoint);
									m_ConnectionPoint = null;
									m_aEventSinkHelpers = null;
								}
								break;
							}
						}
					}
				}
			}
		}

		// ---------------------------
		// _DXeditEvents events support
		// ---------------------------
		public event _DXeditEvents_ParaKeyTextEventHandler ParaKeyText
		{
			// Registers a ParaKeyText handler. The new helper's ParaKeyText field is assigned, and
			// that field is what the remove accessor below compares.
			add
			{
				lock(this)
				{
					if (m_ConnectionPoint == null)
						Init();
						
					_DXeditEvents_SinkHelper aEventSinkHelper = new _DXeditEvents_SinkHelper();
                
					m_ConnectionPoint.Advise(aEventSinkHelper, out aEventSinkHelper.m_dwCookie);
					aEventSinkHelper.m_ParaKeyTextDelegate = value;
					this.m_aEventSinkHelpers.Add(aEventSinkHelper);
				}
			}
			// Unregisters one ParaKeyText handler. A handler added under ParaKeyValue or ParaKeys
			// is not found here, even if it is the same method.
			remove
			{
				lock (this)
				{
					if (m_aEventSinkHelpers != null)
					{
						int iEventCount = m_aEventSinkHelpers.Count;
						for (int i = 0; i < iEventCount; i++)
						{
							_DXeditEvents_SinkHelper aEventSinkHelper = (_DXeditEvents_SinkHelper)m_aEventSinkHelpers[i];
							if ((aEventSinkHelper.m_ParaKeyTextDelegate != null) && (aEventSinkHelper.m_ParaKeyTextDelegate.Equals(value)))
							{
								m_aEventSinkHelpers.RemoveAt(i);
								m_ConnectionPoint.Unadvise(aEventSinkHelper.m_dwCookie);
                                
								if (iEventCount == 1)
								{
									Marshal.ReleaseComObject(m_ConnectionPoint);
									m_ConnectionPoint = null;
									m_aEventSinkHelpers = null;
								}
								break;
							}
						}
					}
				}
			}
		}

		// ---------------------------
		// _DXeditEvents events support
		// ---------------------------
		public event _DXeditEvents_ParaKeyValueEventHandler ParaKeyValue
		{
			// Registers a ParaKeyValue handler in the same way: look up the connection point when
			// needed, advise a new helper, store the delegate and append it.
			add
			{
				lock(this)
				{
					if (m_ConnectionPoint == null)
						Init();
						
					_DXeditEvents_SinkHelper aEventSinkHelper = new _DXeditEvents_SinkHelper();
                
					m_ConnectionPoint.Advise(aEventSinkHelper, out aEventSinkHelper.m_dwCookie);
					aEventSinkHelper.m_ParaKeyValueDelegate = value;
					this.m_aEventSinkHelpers.Add(aEventSinkHelper);
				}
			}
			// Unregisters one ParaKeyValue handler. When the list is null, nothing is registered
			// for any event, so there is nothing to search.
			remove
			{
				lock (this)
				{
					if (m_aEventSinkHelpers != null)
					{
						int iEventCount = m_aEventSinkHelpers.Count;
						for (int i = 0; i < iEventCount; i++)
						{
							_DXeditEvents_SinkHelper aEventSinkHelper = (_DXeditEvents_SinkHelper)m_aEventSinkHelpers[i];
							if ((aEventSinkHelper.m_ParaKeyValueDelegate != null) && (aEventSinkHelper.m_ParaKeyValueDelegate.Equals(value)))
							{
								m_aEventSinkHelpers.RemoveAt(i);
								m_ConnectionPoint.Unadvise(aEventSinkHelper.m_dwCookie);
                                
								if (iEventCount == 1)
								{
									Marshal.ReleaseComObject(m_ConnectionPoint);
									m_ConnectionPoint = null;
									m_aEventSinkHelpers = null;
								}
								break;
							}
						}
					}
				}
			}
		}

		// ---------------------------
		// _DXeditEvents events support
		// ---------------------------
		public event _DXeditEvents_ParaKeyEnableEventHandler ParaKeyEnable
		{
			// Registers a ParaKeyEnable handler. If Advise throws, the exception leaves the
			// accessor, and the lock is released because lock wraps the body in try/finally.
			add
			{
				lock(this)
				{
					if (m_ConnectionPoint == null)
						Init();
						
					_DXeditEvents_SinkHelper aEventSinkHelper = new _DXeditEvents_SinkHelper();
                
					m_ConnectionPoint.Advise(aEventSinkHelper, out aEventSinkHelper.m_dwCookie);
					aEventSinkHelper.m_ParaKeyEnableDelegate = value;
					this.m_aEventSinkHelpers.Add(aEventSinkHelper);
				}
			}
			// Unregisters one ParaKeyEnable handler. If Unadvise throws, the exception likewise
			// leaves the lock and the helper has already been removed from the list.
			remove
			{
				lock (this)
				{
					if (m_aEventSinkHelpers != null)
					{
						int iEventCount = m_aEventSinkHelpers.Count;
						for (int i = 0; i < iEventCount; i++)
						{
							_DXeditEvents_SinkHelper aEventSinkHelper = (_DXeditEvents_SinkHelper)m_aEventSinkHelpers[i];
							if ((aEventSinkHelper.m_ParaKeyEnableDelegate != null) && (aEventSinkHelper.m_ParaKeyEnableDelegate.Equals(value)))
							{
								m_aEventSinkHelpers.RemoveAt(i);
								m_ConnectionPoint.Unadvise(aEventSinkHelper.m_dwCookie);
                                
								if (iEventCount == 1)
								{
									Marshal.ReleaseComObject(m_ConnectionPoint);
									m_ConnectionPoint = null;
									m_aEventSinkHelpers = null;
								}
								break;
							}
						}
					}
				}
			}
		}

		// ---------------------------
		// _DXeditEvents events support
		// ---------------------------
		public event _DXeditEvents_GetActualParamsEventHandler GetActualParams
		{
			// Registers a GetActualParams handler. Registration order across events is kept in the
			// shared list, because helpers are appended at the end.
			add
			{
				lock(this)
				{
					if (m_ConnectionPoint == null)
						Init();
						
					_DXeditEvents_SinkHelper aEventSinkHelper = new _DXeditEvents_SinkHelper();
                
					m_ConnectionPoint.Advise(aEventSinkHelper, out aEventSinkHelper.m_dwCookie);
					aEventSinkHelper.m_GetActualParamsDelegate = value;
					this.m_aEventSinkHelpers.Add(aEventSinkHelper);
				}
			}
			// Unregisters one GetActualParams handler, scanning from index 0 up to the count read
			// before the loop.
			remove
			{
				lock (this)
				{
					if (m_aEventSinkHelpers != null)
					{
						int iEventCount = m_aEventSinkHelpers.Count;
						for (int i = 0; i < iEventCount; i++)
						{
							_DXeditEvents_SinkHelper aEventSinkHelper = (_DXeditEvents_SinkHelper)m_aEventSinkHelpers[i];
							if ((aEventSinkHelper.m_GetActualParamsDelegate != null) && (aEventSinkHelper.m_GetActualParamsDelegate.Equals(value)))
							{
								m_aEventSinkHelpers.RemoveAt(i);
								m_ConnectionPoint.Unadvise(aEventSinkHelper.m_dwCookie);
                                
								if (iEventCount == 1)
								{
									Marshal.ReleaseComObject(m_ConnectionPoint);
									m_ConnectionPoint = null;
									m_aEventSinkHelpers = null;
								}
								break;
							}
						}
					}
				}
			}
		}

		// ---------------------------
		// _DXeditEvents events support
		// ---------------------------
		public event _DXeditEvents_SoftKeyBarEventHandler SoftKeyBar
		{
			// Registers a SoftKeyBar handler. The cookie written into the helper is the only value
			// later passed to Unadvise for it.
			add
			{
				lock(this)
				{
					if (m_ConnectionPoint == null)
						Init();
						
					_DXeditEvents_SinkHelper aEventSinkHelper = new _DXeditEvents_SinkHelper();
                
					m_ConnectionPoint.Advise(aEventSinkHelper, out aEventSinkHelper.m_dwCookie);
					aEventSinkHelper.m_SoftKeyBarDelegate = value;
					this.m_aEventSinkHelpers.Add(aEventSinkHelper);
				}
			}
			// Unregisters one SoftKeyBar handler. The SoftKeyBtn event has its own field, so
			// handlers of that event are not matched here.
			remove
			{
				lock (this)
				{
					if (m_aEventSinkHelpers != null)
					{
						int iEventCount = m_aEventSinkHelpers.Count;
						for (int i = 0; i < iEventCount; i++)
						{
							_DXeditEvents_SinkHelper aEventSinkHelper = (_DXeditEvents_SinkHelper)m_aEventSinkHelpers[i];
							if ((aEventSinkHelper.m_SoftKeyBarDelegate != null) && (aEventSinkHelper.m_SoftKeyBarDelegate.Equals(value)))
							{
								m_aEventSinkHelpers.RemoveAt(i);
								m_ConnectionPoint.Unadvise(aEventSinkHelper.m_dwCookie);
                                
								if (iEventCount == 1)
								{
									Marshal.ReleaseComObject(m_ConnectionPoint);
									m_ConnectionPoint = null;
									m_aEventSinkHelpers = null;
								}
								break;
							}
						}
					}
				}
			}
		}

		// ---------------------------
		// _DXeditEvents events support
		// ---------------------------
		public event _DXeditEvents_HideParamListEventHandler HideParamList
		{
			// Registers a HideParamList handler. It uses the same shared connection point as
			// ShowParamList.
			add
			{
				lock(this)
				{
					if (m_ConnectionPoint == null)
						Init();
						
					_DXeditEvents_SinkHelper aEventSinkHelper = new _DXeditEvents_SinkHelper();
                
					m_ConnectionPoint.Advise(aEventSinkHelper, out aEventSinkHelper.m_dwCookie);
					aEventSinkHelper.m_HideParamListDelegate = value;
					this.m_aEventSinkHelpers.Add(aEventSinkHelper);
				}
			}
			// Unregisters one HideParamList handler, comparing only m_HideParamListDelegate.
			remove
			{
				lock (this)
				{
					if (m_aEventSinkHelpers != null)
					{
						int iEventCount = m_aEventSinkHelpers.Count;
						for (int i = 0; i < iEventCount; i++)
						{
							_DXeditEvents_SinkHelper aEventSinkHelper = (_DXeditEvents_SinkHelper)m_aEventSinkHelpers[i];
							if ((aEventSinkHelper.m_HideParamListDelegate != null) && (aEventSinkHelper.m_HideParamListDelegate.Equals(value)))
							{
								m_aEventSinkHelpers.RemoveAt(i);
								m_ConnectionPoint.Unadvise(aEventSinkHelper.m_dwCookie);
                                
								if (iEventCount == 1)
								{
									Marshal.ReleaseComObject(m_ConnectionPoint);
									m_ConnectionPoint = null;
									m_aEventSinkHelpers = null;
								}
								break;
							}
						}
					}
				}
			}
		}

		// ---------------------------
		// _DXeditEvents events support
		// ---------------------------
		public event _DXeditEvents_ParaKeysEventHandler ParaKeys
		{
			// Registers a ParaKeys handler through a new helper of its own, as every add in this
			// class does.
			add
			{
				lock(this)
				{
					if (m_ConnectionPoint == null)
						Init();
						
					_DXeditEvents_SinkHelper aEventSinkHelper = new _DXeditEvents_SinkHelper();
                
					m_ConnectionPoint.Advise(aEventSinkHelper, out aEventSinkHelper.m_dwCookie);
					aEventSinkHelper.m_ParaKeysDelegate = value;
					this.m_aEventSinkHelpers.Add(aEventSinkHelper);
				}
			}
			// Unregisters one ParaKeys handler. Delegate Equals means that a new delegate for the
			// same instance and method removes a registration made earlier.
			remove
			{
				lock (this)
				{
					if (m_aEventSinkHelpers != null)
					{
						int iEventCount = m_aEventSinkHelpers.Count;
						for (int i = 0; i < iEventCount; i++)
						{
							_DXeditEvents_SinkHelper aEventSinkHelper = (_DXeditEvents_SinkHelper)m_aEventSinkHelpers[i];
							if ((aEventSinkHelper.m_ParaKeysDelegate != null) && (aEventSinkHelper.m_ParaKeysDelegate.Equals(value)))
							{
								m_aEventSinkHelpers.RemoveAt(i);
								m_ConnectionPoint.Unadvise(aEventSinkHelper.m_dwCookie);
                                
								if (iEventCount == 1)
								{
									Marshal.ReleaseComObject(m_ConnectionPoint);
									m_ConnectionPoint = null;
									m_aEventSinkHelpers = null;
								}
								break;
							}
						}
					}
				}
			}
		}

		// ---------------------------
		// _DXeditEvents events support
		// ---------------------------
		public event _DXeditEvents_MarkerSet2SatzEventHandler MarkerSet2Satz
		{
			// Registers a MarkerSet2Satz handler, running Init first if the connection point is
			// not currently held.
			add
			{
				lock(this)
				{
					if (m_ConnectionPoint == null)
						Init();
						
					_DXeditEvents_SinkHelper aEventSinkHelper = new _DXeditEvents_SinkHelper();
                
					m_ConnectionPoint.Advise(aEventSinkHelper, out aEventSinkHelper.m_dwCookie);
					aEventSinkHelper.m_MarkerSet2SatzDelegate = value;
					this.m_aEventSinkHelpers.Add(aEventSinkHelper);
				}
			}
			// Unregisters one MarkerSet2Satz handler. When it is the last helper of any event, the
			// connection point is released.
			remove
			{
				lock (this)
				{
					if (m_aEventSinkHelpers != null)
					{
						int iEventCount = m_aEventSinkHelpers.Count;
						for (int i = 0; i < iEventCount; i++)
						{
							_DXeditEvents_SinkHelper aEventSinkHelper = (_DXeditEvents_SinkHelper)m_aEventSinkHelpers[i];
							if ((aEventSinkHelper.m_MarkerSet2SatzDelegate != null) && (aEventSinkHelper.m_MarkerSet2SatzDelegate.Equals(value)))
							{
								m_aEventSinkHelpers.RemoveAt(i);
								m_ConnectionPoint.Unadvise(aEventSinkHelper.m_dwCookie);
                                
								if (iEventCount == 1)
								{
									Marshal.ReleaseComObject(m_ConnectionPoint);
									m_ConnectionPoint = null;
									m_aEventSinkHelpers = null;
								}
								break;
							}
						}
					}
				}
			}
		}

		// ---------------------------
		// _DXeditEvents events support
		// ---------------------------
		public event _DXeditEvents_InlineFormReadyEventHandler InlineFormReady
		{
			// Registers an InlineFormReady handler. Its helper stays advised until a matching
			// remove.
			add
			{
				lock(this)
				{
					if (m_ConnectionPoint == null)
						Init();
						
					_DXeditEvents_SinkHelper aEventSinkHelper = new _DXeditEvents_SinkHelper();
                
					m_ConnectionPoint.Advise(aEventSinkHelper, out aEventSinkHelper.m_dwCookie);
					aEventSinkHelper.m_InlineFormReadyDelegate = value;
					this.m_aEventSinkHelpers.Add(aEventSinkHelper);
				}
			}
			// Unregisters one InlineFormReady handler. Removing an InlineFormClosed handler does
			// not affect it, because each event has its own field on the helper.
			remove
			{
				lock (this)
				{
					if (m_aEventSinkHelpers != null)
					{
						int iEventCount = m_aEventSinkHelpers.Count;
						for (int i = 0; i < iEventCount; i++)
						{
							_DXeditEvents_SinkHelper aEventSinkHelper = (_DXeditEvents_SinkHelper)m_aEventSinkHelpers[i];
							if ((aEventSinkHelper.m_InlineFormReadyDelegate != null) && (aEventSinkHelper.m_InlineFormReadyDelegate.Equals(value)))
							{
								m_aEventSinkHelpers.RemoveAt(i);
								m_ConnectionPoint.Unadvise(aEventSinkHelper.m_dwCookie);
                                
								if (iEventCount == 1)
								{
									Marshal.ReleaseComObject(m_ConnectionPoint);
									m_ConnectionPoint = null;
									m_aEventSinkHelpers = null;
								}
								break;
							}
						}
					}
				}
			}
		}

		// ---------------------------
		// _DXeditEvents events support
		// ---------------------------
		public event _DXeditEvents_ShowParamListEventHandler ShowParamList
		{
			// Registers a ShowParamList handler on the shared connection point.
			add
			{
				lock(this)
				{
					if (m_ConnectionPoint == null)
						Init();
						
					_DXeditEvents_SinkHelper aEventSinkHelper = new _DXeditEvents_SinkHelper();
                
					m_ConnectionPoint.Advise(aEventSinkHelper, out aEventSinkHelper.m_dwCookie);
					aEventSinkHelper.m_ShowParamListDelegate = value;
					this.m_aEventSinkHelpers.Add(aEventSinkHelper);
				}
			}
			// Unregisters one ShowParamList handler. HideParamList helpers are skipped, because
			// their ShowParamList field is tested and found null.
			remove
			{
				lock (this)
				{
					if (m_aEventSinkHelpers != null)
					{
						int iEventCount = m_aEventSinkHelpers.Count;
						for (int i = 0; i < iEventCount; i++)
						{
							_DXeditEvents_SinkHelper aEventSinkHelper = (_DXeditEvents_SinkHelper)m_aEventSinkHelpers[i];
							if ((aEventSinkHelper.m_ShowParamListDelegate != null) && (aEventSinkHelper.m_ShowParamListDelegate.Equals(value)))
							{
								m_aEventSinkHelpers.RemoveAt(i);
								m_ConnectionPoint.Unadvise(aEventSinkHelper.m_dwCookie);
                                
								if (iEventCount == 1)
								{
									Marshal.ReleaseComObject(m_ConnectionPoint);
									m_ConnectionPoint = null;
									m_aEventSinkHelpers = null;
								}
								break;
							}
						}
					}
				}
			}
		}

		// ---------------------------
		// _DXeditEvents events support
		// ---------------------------
		public event _DXeditEvents_InlineFormClosedEventHandler InlineFormClosed
		{
			// Registers an InlineFormClosed handler, with a new helper and a new cookie on every
			// call.
			add
			{
				lock(this)
				{
					if (m_ConnectionPoint == null)
						Init();
						
					_DXeditEvents_SinkHelper aEventSinkHelper = new _DXeditEvents_SinkHelper();
                
					m_ConnectionPoint.Advise(aEventSinkHelper, out aEventSinkHelper.m_dwCookie);
					aEventSinkHelper.m_InlineFormClosedDelegate = value;
					this.m_aEventSinkHelpers.Add(aEventSinkHelper);
				}
			}
			// Unregisters one InlineFormClosed handler, releasing the connection point only when
			// the list held this helper alone.
			remove
			{
				lock (this)
				{
					if (m_aEventSinkHelpers != null)
					{
						int iEventCount = m_aEventSinkHelpers.Count;
						for (int i = 0; i < iEventCount; i++)
						{
							_DXeditEvents_SinkHelper aEventSinkHelper = (_DXeditEvents_SinkHelper)m_aEventSinkHelpers[i];
							if ((aEventSinkHelper.m_InlineFormClosedDelegate != null) && (aEventSinkHelper.m_InlineFormClosedDelegate.Equals(value)))
							{
								m_aEventSinkHelpers.RemoveAt(i);
								m_ConnectionPoint.Unadvise(aEventSinkHelper.m_dwCookie);
                                
								if (iEventCount == 1)
								{
									Marshal.ReleaseComObject(m_ConnectionPoint);
									m_ConnectionPoint = null;
									m_aEventSinkHelpers = null;
								}
								break;
							}
						}
					}
				}
			}
		}

		// ---------------------------
		// _DXeditEvents events support
		// ---------------------------
		public event _DXeditEvents_PROState0ChangedEventHandler PROState0Changed
		{
			// Registers a PROState0Changed handler. This event is separate from PROStateChanged
			// and uses its own helper field.
			add
			{
				lock(this)
				{
					if (m_ConnectionPoint == null)
						Init();
						
					_DXeditEvents_SinkHelper aEventSinkHelper = new _DXeditEvents_SinkHelper();
                
					m_ConnectionPoint.Advise(aEventSinkHelper, out aEventSinkHelper.m_dwCookie);
					aEventSinkHelper.m_PROState0ChangedDelegate = value;
					this.m_aEventSinkHelpers.Add(aEventSinkHelper);
				}
			}
			// Unregisters one PROState0Changed handler. A handler registered under PROStateChanged
			// is not matched, even when it is the same delegate.
			remove
			{
				lock (this)
				{
					if (m_aEventSinkHelpers != null)
					{
						int iEventCount = m_aEventSinkHelpers.Count;
						for (int i = 0; i < iEventCount; i++)
						{
							_DXeditEvents_SinkHelper aEventSinkHelper = (_DXeditEvents_SinkHelper)m_aEventSinkHelpers[i];
							if ((aEventSinkHelper.m_PROState0ChangedDelegate != null) && (aEventSinkHelper.m_PROState0ChangedDelegate.Equals(value)))
							{
								m_aEventSinkHelpers.RemoveAt(i);
								m_ConnectionPoint.Unadvise(aEventSinkHelper.m_dwCookie);
                                
								if (iEventCount == 1)
								{
									Marshal.ReleaseComObject(m_ConnectionPoint);
									m_ConnectionPoint = null;
									m_aEventSinkHelpers = null;
								}
								break;
							}
						}
					}
				}
			}
		}

		// ---------------------------
		// _DXeditEvents events support
		// ---------------------------
		public event _DXeditEvents_FileNotLoadedEventHandler FileNotLoaded
		{
			// Registers a FileNotLoaded handler. It uses the same lazy lookup as the other events,
			// so it can be the one that triggers Init.
			add
			{
				lock(this)
				{
					if (m_ConnectionPoint == null)
						Init();
						
					_DXeditEvents_SinkHelper aEventSinkHelper = new _DXeditEvents_SinkHelper();
                
					m_ConnectionPoint.Advise(aEventSinkHelper, out aEventSinkHelper.m_dwCookie);
					aEventSinkHelper.m_FileNotLoadedDelegate = value;
					this.m_aEventSinkHelpers.Add(aEventSinkHelper);
				}
			}
			// Unregisters one FileNotLoaded handler. If value was never added, the loop ends
			// without a match and nothing changes.
			remove
			{
				lock (this)
				{
					if (m_aEventSinkHelpers != null)
					{
						int iEventCount = m_aEventSinkHelpers.Count;
						for (int i = 0; i < iEventCount; i++)
						{
							_DXeditEvents_SinkHelper aEventSinkHelper = (_DXeditEvents_SinkHelper)m_aEventSinkHelpers[i];
							if ((aEventSinkHelper.m_FileNotLoadedDelegate != null) && (aEventSinkHelper.m_FileNotLoadedDelegate.Equals(value)))
							{
								m_aEventSinkHelpers.RemoveAt(i);
								m_ConnectionPoint.Unadvise(aEventSinkHelper.m_dwCookie);
                                
								if (iEventCount == 1)
								{
									Marshal.ReleaseComObject(m_ConnectionPoint);
									m_ConnectionPoint = null;
									m_aEventSinkHelpers = null;
								}
								break;
							}
						}
					}
				}
			}
		}

		// ---------------------------
		// _DXeditEvents events support
		// ---------------------------
		public event _DXeditEvents_ModeOPChangedEventHandler ModeOPChanged
		{
			// Registers a ModeOPChanged handler under the shared lock.
			add
			{
				lock(this)
				{
					if (m_ConnectionPoint == null)
						Init();
						
					_DXeditEvents_SinkHelper aEventSinkHelper = new _DXeditEvents_SinkHelper();
                
					m_ConnectionPoint.Advise(aEventSinkHelper, out aEventSinkHelper.m_dwCookie);
					aEventSinkHelper.m_ModeOPChangedDelegate = value;
					this.m_aEventSinkHelpers.Add(aEventSinkHelper);
				}
			}
			// Unregisters one ModeOPChanged handler. The count is read once here, so the loop
			// bound does not change when RemoveAt shrinks the list, and the break after a match
			// keeps the stale bound from being used.
			remove
			{
				lock (this)
				{
					if (m_aEventSinkHelpers != null)
					{
						int iEventCount = m_aEventSinkHelpers.Count;
						for (int i = 0; i < iEventCount; i++)
						{
							_DXeditEvents_SinkHelper aEventSinkHelper = (_DXeditEvents_SinkHelper)m_aEventSinkHelpers[i];
							if ((aEventSinkHelper.m_ModeOPChangedDelegate != null) && (aEventSinkHelper.m_ModeOPChangedDelegate.Equals(value)))
							{
								m_aEventSinkHelpers.RemoveAt(i);
								m_ConnectionPoint.Unadvise(aEventSinkHelper.m_dwCookie);
                                
								if (iEventCount == 1)
								{
									Marshal.ReleaseComObject(m_ConnectionPoint);
									m_ConnectionPoint = null;
									m_aEventSinkHelpers = null;
								}
								break;
							}
						}
					}
				}
			}
		}

		// ---------------------------
		// _DXeditEvents events support
		// ---------------------------
		public event _DXeditEvents_TransferCompleteExEventHandler TransferCompleteEx
		{
			// Registers a TransferCompleteEx handler. It has its own field, separate from
			// TransferComplete, so the two events are added and removed independently.
			add
			{
				lock(this)
				{
					if (m_ConnectionPoint == null)
						Init();
						
					_DXeditEvents_SinkHelper aEventSinkHelper = new _DXeditEvents_SinkHelper();
                
					m_ConnectionPoint.Advise(aEventSinkHelper, out aEventSinkHelper.m_dwCookie);
					aEventSinkHelper.m_TransferCompleteExDelegate = value;
					this.m_aEventSinkHelpers.Add(aEventSinkHelper);
				}
			}
			// Unregisters one TransferCompleteEx handler. TransferComplete helpers are not
			// matched, even when they hold an equal delegate.
			remove
			{
				lock (this)
				{
					if (m_aEventSinkHelpers != null)
					{
						int iEventCount = m_aEventSinkHelpers.Count;
						for (int i = 0; i < iEventCount; i++)
						{
							_DXeditEvents_SinkHelper aEventSinkHelper = (_DXeditEvents_SinkHelper)m_aEventSinkHelpers[i];
							if ((aEventSinkHelper.m_TransferCompleteExDelegate != null) && (aEventSinkHelper.m_TransferCompleteExDelegate.Equals(value)))
							{
								m_aEventSinkHelpers.RemoveAt(i);
								m_ConnectionPoint.Unadvise(aEventSinkHelper.m_dwCookie);
                                
								if (iEventCount == 1)
								{
									Marshal.ReleaseComObject(m_ConnectionPoint);
									m_ConnectionPoint = null;
									m_aEventSinkHelpers = null;
								}
								break;
							}
						}
					}
				}
			}
		}

		// ---------------------------
		// _DXeditEvents events support
		// ---------------------------
		public event _DXeditEvents_InitOKEventHandler InitOK
		{
			// Registers an InitOK handler. Nothing here delivers events itself; the helper's
			// delegate field is the only link between this provider and the handler.
			add
			{
				lock(this)
				{
					if (m_ConnectionPoint == null)
						Init();
						
					_DXeditEvents_SinkHelper aEventSinkHelper = new _DXeditEvents_SinkHelper();
                
					m_ConnectionPoint.Advise(aEventSinkHelper, out aEventSinkHelper.m_dwCookie);
					aEventSinkHelper.m_InitOKDelegate = value;
					this.m_aEventSinkHelpers.Add(aEventSinkHelper);
				}
			}
			// Unregisters one InitOK handler by equality with the stored delegate.
			remove
			{
				lock (this)
				{
					if (m_aEventSinkHelpers != null)
					{
						int iEventCount = m_aEventSinkHelpers.Count;
						for (int i = 0; i < iEventCount; i++)
						{
							_DXeditEvents_SinkHelper aEventSinkHelper = (_DXeditEvents_SinkHelper)m_aEventSinkHelpers[i];
							if ((aEventSinkHelper.m_InitOKDelegate != null) && (aEventSinkHelper.m_InitOKDelegate.Equals(value)))
							{
								m_aEventSinkHelpers.RemoveAt(i);
								m_ConnectionPoint.Unadvise(aEventSinkHelper.m_dwCookie);
                                
								if (iEventCount == 1)
								{
									Marshal.ReleaseComObject(m_ConnectionPoint);
									m_ConnectionPoint = null;
									m_aEventSinkHelpers = null;
								}
								break;
							}
						}
					}
				}
			}
		}

		// ---------------------------
		// _DXeditEvents events support
		// ---------------------------
		public event _DXeditEvents_DisableStartProblemEventHandler DisableStartProblem
		{
			// Registers a DisableStartProblem handler, advising a new helper on the shared
			// connection point.
			add
			{
				lock(this)
				{
					if (m_ConnectionPoint == null)
						Init();
						
					_DXeditEvents_SinkHelper aEventSinkHelper = new _DXeditEvents_SinkHelper();
                
					m_ConnectionPoint.Advise(aEventSinkHelper, out aEventSinkHelper.m_dwCookie);
					aEventSinkHelper.m_DisableStartProblemDelegate = value;
					this.m_aEventSinkHelpers.Add(aEventSinkHelper);
				}
			}
			// Unregisters one DisableStartProblem handler. Only the first equal helper goes, and
			// the scan stops there.
			remove
			{
				lock (this)
				{
					if (m_aEventSinkHelpers != null)
					{
						int iEventCount = m_aEventSinkHelpers.Count;
						for (int i = 0; i < iEventCount; i++)
						{
							_DXeditEvents_SinkHelper aEventSinkHelper = (_DXeditEvents_SinkHelper)m_aEventSinkHelpers[i];
							if ((aEventSinkHelper.m_DisableStartProblemDelegate != null) && (aEventSinkHelper.m_DisableStartProblemDelegate.Equals(value)))
							{
								m_aEventSinkHelpers.RemoveAt(i);
								m_ConnectionPoint.Unadvise(aEventSinkHelper.m_dwCookie);
                                
								if (iEventCount == 1)
								{
									Marshal.ReleaseComObject(m_ConnectionPoint);
									m_ConnectionPoint = null;
									m_aEventSinkHelpers = null;
								}
								break;
							}
						}
					}
				}
			}
		}

		// ---------------------------
		// _DXeditEvents events support
		// ---------------------------
		public event _DXeditEvents_DoAutoLoadEventHandler DoAutoLoad
		{
			// Registers a DoAutoLoad handler. The delegate is stored after Advise, so if Advise
			// throws, the delegate is not kept anywhere.
			add
			{
				lock(this)
				{
					if (m_ConnectionPoint == null)
						Init();
						
					_DXeditEvents_SinkHelper aEventSinkHelper = new _DXeditEvents_SinkHelper();
                
					m_ConnectionPoint.Advise(aEventSinkHelper, out aEventSinkHelper.m_dwCookie);
					aEventSinkHelper.m_DoAutoLoadDelegate = value;
					this.m_aEventSinkHelpers.Add(aEventSinkHelper);
				}
			}
			// Unregisters one DoAutoLoad handler. The null check on the list covers both a
			// provider with no adds yet and one whose last handler was already removed.
			remove
			{
				lock (this)
				{
					if (m_aEventSinkHelpers != null)
					{
						int iEventCount = m_aEventSinkHelpers.Count;
						for (int i = 0; i < iEventCount; i++)
						{
							_DXeditEvents_SinkHelper aEventSinkHelper = (_DXeditEvents_SinkHelper)m_aEventSinkHelpers[i];
							if ((aEventSinkHelper.m_DoAutoLoadDelegate != null) && (aEventSinkHelper.m_DoAutoLoadDelegate.Equals(value)))
							{
								m_aEventSinkHelpers.RemoveAt(i);
								m_ConnectionPoint.Unadvise(aEventSinkHelper.m_dwCookie);
                                
								if (iEventCount == 1)
								{
									Marshal.ReleaseComObject(m_ConnectionPoint);
									m_ConnectionPoint = null;
									m_aEventSinkHelpers = null;
								}
								break;
							}
						}
					}
				}
			}
		}

		// ---------------------------
		// _DXeditEvents events support
		// ---------------------------
		public event _DXeditEvents_NewActiveBufferEventHandler NewActiveBuffer
		{
			// Registers a NewActiveBuffer handler, one helper per call.
			add
			{
				lock(this)
				{
					if (m_ConnectionPoint == null)
						Init();
						
					_DXeditEvents_SinkHelper aEventSinkHelper = new _DXeditEvents_SinkHelper();
                
					m_ConnectionPoint.Advise(aEventSinkHelper, out aEventSinkHelper.m_dwCookie);
					aEventSinkHelper.m_NewActiveBufferDelegate = value;
					this.m_aEventSinkHelpers.Add(aEventSinkHelper);
				}
			}
			// Unregisters one NewActiveBuffer handler, then releases the connection point if the
			// list is left empty.
			remove
			{
				lock (this)
				{
					if (m_aEventSinkHelpers != null)
					{
						int iEventCount = m_aEventSinkHelpers.Count;
						for (int i = 0; i < iEventCount; i++)
						{
							_DXeditEvents_SinkHelper aEventSinkHelper = (_DXeditEvents_SinkHelper)m_aEventSinkHelpers[i];
							if ((aEventSinkHelper.m_NewActiveBufferDelegate != null) && (aEventSinkHelper.m_NewActiveBufferDelegate.Equals(value)))
							{
								m_aEventSinkHelpers.RemoveAt(i);
								m_ConnectionPoint.Unadvise(aEventSinkHelper.m_dwCookie);
                                
								if (iEventCount == 1)
								{
									Marshal.ReleaseComObject(m_ConnectionPoint);
									m_ConnectionPoint = null;
									m_aEventSinkHelpers = null;
								}
								break;
							}
						}
					}
				}
			}
		}

		// ---------------------------
		// _DXeditEvents events support
		// ---------------------------
		public event _DXeditEvents_ChangeLineProblemEventHandler ChangeLineProblem
		{
			// Registers a ChangeLineProblem handler. It has its own helper field, separate from
			// DeleteLineProblem and InsertLineProblem.
			add
			{
				lock(this)
				{
					if (m_ConnectionPoint == null)
						Init();
						
					_DXeditEvents_SinkHelper aEventSinkHelper = new _DXeditEvents_SinkHelper();
                
					m_ConnectionPoint.Advise(aEventSinkHelper, out aEventSinkHelper.m_dwCookie);
					aEventSinkHelper.m_ChangeLineProblemDelegate = value;
					this.m_aEventSinkHelpers.Add(aEventSinkHelper);
				}
			}
			// Unregisters one ChangeLineProblem handler. The DeleteLineProblem and
			// InsertLineProblem registrations stay in place.
			remove
			{
				lock (this)
				{
					if (m_aEventSinkHelpers != null)
					{
						int iEventCount = m_aEventSinkHelpers.Count;
						for (int i = 0; i < iEventCount; i++)
						{
							_DXeditEvents_SinkHelper aEventSinkHelper = (_DXeditEvents_SinkHelper)m_aEventSinkHelpers[i];
							if ((aEventSinkHelper.m_ChangeLineProblemDelegate != null) && (aEventSinkHelper.m_ChangeLineProblemDelegate.Equals(value)))
							{
								m_aEventSinkHelpers.RemoveAt(i);
								m_ConnectionPoint.Unadvise(aEventSinkHelper.m_dwCookie);
                                
								if (iEventCount == 1)
								{
									Marshal.ReleaseComObject(m_ConnectionPoint);
									m_ConnectionPoint = null;
									m_aEventSinkHelpers = null;
								}
								break;
							}
						}
					}
				}
			}
		}

		// ---------------------------
		// _DXeditEvents events support
		// ---------------------------
		public event _DXeditEvents_DeleteLineProblemEventHandler DeleteLineProblem
		{
			// Registers a DeleteLineProblem handler under the provider-wide lock.
			add
			{
				lock(this)
				{
					if (m_ConnectionPoint == null)
						Init();
						
					_DXeditEvents_SinkHelper aEventSinkHelper = new _DXeditEvents_SinkHelper();
                
					m_ConnectionPoint.Advise(aEventSinkHelper, out aEventSinkHelper.m_dwCookie);
					aEventSinkHelper.m_DeleteLineProblemDelegate = value;
					this.m_aEventSinkHelpers.Add(aEventSinkHelper);
				}
			}
			// Unregisters one DeleteLineProblem handler, matching only helpers whose
			// DeleteLineProblem field holds an equal delegate.
			remove
			{
				lock (this)
				{
					if (m_aEventSinkHelpers != null)
					{
						int iEventCount = m_aEventSinkHelpers.Count;
						for (int i = 0; i < iEventCount; i++)
						{
							_DXeditEvents_SinkHelper aEventSinkHelper = (_DXeditEvents_SinkHelper)m_aEventSinkHelpers[i];
							if ((aEventSinkHelper.m_DeleteLineProblemDelegate != null) && (aEventSinkHelper.m_DeleteLineProblemDelegate.Equals(value)))
							{
								m_aEventSinkHelpers.RemoveAt(i);
								m_ConnectionPoint.Unadvise(aEventSinkHelper.m_dwCookie);
                                
								if (iEventCount == 1)
								{
									Marshal.ReleaseComObject(m_ConnectionPoint);
									m_ConnectionPoint = null;
									m_aEventSinkHelpers = null;
								}
								break;
							}
						}
					}
				}
			}
		}

		// ---------------------------
		// _DXeditEvents events support
		// ---------------------------
		public event _DXeditEvents_InsertLineProblemEventHandler InsertLineProblem
		{
			// Registers an InsertLineProblem handler. It shares the list and the connection point
			// with all other events.
			add
			{
				lock(this)
				{
					if (m_ConnectionPoint == null)
						Init();
						
					_DXeditEvents_SinkHelper aEventSinkHelper = new _DXeditEvents_SinkHelper();
                
					m_ConnectionPoint.Advise(aEventSinkHelper, out aEventSinkHelper.m_dwCookie);
					aEventSinkHelper.m_InsertLineProblemDelegate = value;
					this.m_aEventSinkHelpers.Add(aEventSinkHelper);
				}
			}
			// Unregisters one InsertLineProblem handler. Removing the last helper of any event
			// closes the shared connection for all of them, which only happens when the list is
			// empty.
			remove
			{
				lock (this)
				{
					if (m_aEventSinkHelpers != null)
					{
						int iEventCount = m_aEventSinkHelpers.Count;
						for (int i = 0; i < iEventCount; i++)
						{
							_DXeditEvents_SinkHelper aEventSinkHelper = (_DXeditEvents_SinkHelper)m_aEventSinkHelpers[i];
							if ((aEventSinkHelper.m_InsertLineProblemDelegate != null) && (aEventSinkHelper.m_InsertLineProblemDelegate.Equals(value)))
							{
								m_aEventSinkHelpers.RemoveAt(i);
								m_ConnectionPoint.Unadvise(aEventSinkHelper.m_dwCookie);
                                
								if (iEventCount == 1)
								{
									Marshal.ReleaseComObject(m_ConnectionPoint);
									m_ConnectionPoint = null;
									m_aEventSinkHelpers = null;
								}
								break;
							}
						}
					}
				}
			}
		}

		// ---------------------------
		// _DXeditEvents events support
		// ---------------------------
		public event _DXeditEvents_LineSelectChangedEventHandler LineSelectChanged
		{
			// Registers a LineSelectChanged handler. It is separate from LineChanged, which uses
			// its own field on the helper.
			add
			{
				lock(this)
				{
					if (m_ConnectionPoint == null)
						Init();
						
					_DXeditEvents_SinkHelper aEventSinkHelper = new _DXeditEvents_SinkHelper();
                
					m_ConnectionPoint.Advise(aEventSinkHelper, out aEventSinkHelper.m_dwCookie);
					aEventSinkHelper.m_LineSelectChangedDelegate = value;
					this.m_aEventSinkHelpers.Add(aEventSinkHelper);
				}
			}
			// Unregisters one LineSelectChanged handler. LineChanged helpers are skipped by the
			// null test on this field.
			remove
			{
				lock (this)
				{
					if (m_aEventSinkHelpers != null)
					{
						int iEventCount = m_aEventSinkHelpers.Count;
						for (int i = 0; i < iEventCount; i++)
						{
							_DXeditEvents_SinkHelper aEventSinkHelper = (_DXeditEvents_SinkHelper)m_aEventSinkHelpers[i];
							if ((aEventSinkHelper.m_LineSelectChangedDelegate != null) && (aEventSinkHelper.m_LineSelectChangedDelegate.Equals(value)))
							{
								m_aEventSinkHelpers.RemoveAt(i);
								m_ConnectionPoint.Unadvise(aEventSinkHelper.m_dwCookie);
                                
								if (iEventCount == 1)
								{
									Marshal.ReleaseComObject(m_ConnectionPoint);
									m_ConnectionPoint = null;
									m_aEventSinkHelpers = null;
								}
								break;
							}
						}
					}
				}
			}
		}

		// ---------------------------
		// _DXeditEvents events support
		// ---------------------------
		public event _DXeditEvents_SoftKeyBtnEventHandler SoftKeyBtn
		{
			// Registers a SoftKeyBtn handler through a new advised helper.
			add
			{
				lock(this)
				{
					if (m_ConnectionPoint == null)
						Init();
						
					_DXeditEvents_SinkHelper aEventSinkHelper = new _DXeditEvents_SinkHelper();
                
					m_ConnectionPoint.Advise(aEventSinkHelper, out aEventSinkHelper.m_dwCookie);
					aEventSinkHelper.m_SoftKeyBtnDelegate = value;
					this.m_aEventSinkHelpers.Add(aEventSinkHelper);
				}
			}
			// Unregisters one SoftKeyBtn handler. SoftKeyBar helpers are not compared, because
			// their SoftKeyBtn field is null.
			remove
			{
				lock (this)
				{
					if (m_aEventSinkHelpers != null)
					{
						int iEventCount = m_aEventSinkHelpers.Count;
						for (int i = 0; i < iEventCount; i++)
						{
							_DXeditEvents_SinkHelper aEventSinkHelper = (_DXeditEvents_SinkHelper)m_aEventSinkHelpers[i];
							if ((aEventSinkHelper.m_SoftKeyBtnDelegate != null) && (aEventSinkHelper.m_SoftKeyBtnDelegate.Equals(value)))
							{
								m_aEventSinkHelpers.RemoveAt(i);
								m_ConnectionPoint.Unadvise(aEventSinkHelper.m_dwCookie);
                                
								if (iEventCount == 1)
								{
									Marshal.ReleaseComObject(m_ConnectionPoint);
									m_ConnectionPoint = null;
									m_aEventSinkHelpers = null;
								}
								break;
							}
						}
					}
				}
			}
		}

		// ---------------------------
		// _DXeditEvents events support
		// ---------------------------
		public event _DXeditEvents_ConfirmBufferModificationEventHandler ConfirmBufferModification
		{
			// Registers a ConfirmBufferModification handler, with the same lazy Init and
			// per-handler Advise as the other events.
			add
			{
				lock(this)
				{
					if (m_ConnectionPoint == null)
						Init();
						
					_DXeditEvents_SinkHelper aEventSinkHelper = new _DXeditEvents_SinkHelper();
                
					m_ConnectionPoint.Advise(aEventSinkHelper, out aEventSinkHelper.m_dwCookie);
					aEventSinkHelper.m_ConfirmBufferModificationDelegate = value;
					this.m_aEventSinkHelpers.Add(aEventSinkHelper);
				}
			}
			// Unregisters one ConfirmBufferModification handler, unadvising it by its own cookie.
			remove
			{
				lock (this)
				{
					if (m_aEventSinkHelpers != null)
					{
						int iEventCount = m_aEventSinkHelpers.Count;
						for (int i = 0; i < iEventCount; i++)
						{
							_DXeditEvents_SinkHelper aEventSinkHelper = (_DXeditEvents_SinkHelper)m_aEventSinkHelpers[i];
							if ((aEventSinkHelper.m_ConfirmBufferModificationDelegate != null) && (aEventSinkHelper.m_ConfirmBufferModificationDelegate.Equals(value)))
							{
								m_aEventSinkHelpers.RemoveAt(i);
								m_ConnectionPoint.Unadvise(aEventSinkHelper.m_dwCookie);
                                
								if (iEventCount == 1)
								{
									Marshal.ReleaseComObject(m_ConnectionPoint);
									m_ConnectionPoint = null;
									m_aEventSinkHelpers = null;
								}
								break;
							}
						}
					}
				}
			}
		}

		// ---------------------------
		// _DXeditEvents events support
		// ---------------------------
		public event _DXeditEvents_FindResultEventHandler FindResult
		{
			// Registers a FindResult handler on the shared connection point.
			add
			{
				lock(this)
				{
					if (m_ConnectionPoint == null)
						Init();
						
					_DXeditEvents_SinkHelper aEventSinkHelper = new _DXeditEvents_SinkHelper();
                
					m_ConnectionPoint.Advise(aEventSinkHelper, out aEventSinkHelper.m_dwCookie);
					aEventSinkHelper.m_FindResultDelegate = value;
					this.m_aEventSinkHelpers.Add(aEventSinkHelper);
				}
			}
			// Unregisters one FindResult handler. If it was the last helper listed, the connection
			// point is released and both fields are set to null.
			remove
			{
				lock (this)
				{
					if (m_aEventSinkHelpers != null)
					{
						int iEventCount = m_aEventSinkHelpers.Count;
						for (int i = 0; i < iEventCount; i++)
						{
							_DXeditEvents_SinkHelper aEventSinkHelper = (_DXeditEvents_SinkHelper)m_aEventSinkHelpers[i];
							if ((aEventSinkHelper.m_FindResultDelegate != null) && (aEventSinkHelper.m_FindResultDelegate.Equals(value)))
							{
								m_aEventSinkHelpers.RemoveAt(i);
								m_ConnectionPoint.Unadvise(aEventSinkHelper.m_dwCookie);
                                
								if (iEventCount == 1)
								{
									Marshal.ReleaseComObject(m_ConnectionPoint);
									m_ConnectionPoint = null;
									m_aEventSinkHelpers = null;
								}
								break;
							}
						}
					}
				}
			}
		}

		// ---------------------------
		// _DXeditEvents events support
		// ---------------------------
		public event _DXeditEvents_BufferTooLargeEventHandler BufferTooLarge
		{
			// Registers a BufferTooLarge handler. Each call adds exactly one entry to the shared
			// list.
			add
			{
				lock(this)
				{
					if (m_ConnectionPoint == null)
						Init();
						
					_DXeditEvents_SinkHelper aEventSinkHelper = new _DXeditEvents_SinkHelper();
                
					m_ConnectionPoint.Advise(aEventSinkHelper, out aEventSinkHelper.m_dwCookie);
					aEventSinkHelper.m_BufferTooLargeDelegate = value;
					this.m_aEventSinkHelpers.Add(aEventSinkHelper);
				}
			}
			// Unregisters one BufferTooLarge handler. Each call removes at most one entry from the
			// shared list.
			remove
			{
				lock (this)
				{
					if (m_aEventSinkHelpers != null)
					{
						int iEventCount = m_aEventSinkHelpers.Count;
						for (int i = 0; i < iEventCount; i++)
						{
							_DXeditEvents_SinkHelper aEventSinkHelper = (_DXeditEvents_SinkHelper)m_aEventSinkHelpers[i];
							if ((aEventSinkHelper.m_BufferTooLargeDelegate != null) && (aEventSinkHelper.m_BufferTooLargeDelegate.Equals(value)))
							{
								m_aEventSinkHelpers.RemoveAt(i);
								m_ConnectionPoint.Unadvise(aEventSinkHelper.m_dwCookie);
                                
								if (iEventCount == 1)
								{
									Marshal.ReleaseComObject(m_ConnectionPoint);
									m_ConnectionPoint = null;
									m_aEventSinkHelpers = null;
								}
								break;
							}
						}
					}
				}
			}
		}

		// ---------------------------
		// _DXeditEvents events support
		// ---------------------------
		public event _DXeditEvents_BofMessageEventHandler BofMessage
		{
			// Registers a BofMessage handler through a new helper and cookie.
			add
			{
				lock(this)
				{
					if (m_ConnectionPoint == null)
						Init();
						
					_DXeditEvents_SinkHelper aEventSinkHelper = new _DXeditEvents_SinkHelper();
                
					m_ConnectionPoint.Advise(aEventSinkHelper, out aEventSinkHelper.m_dwCookie);
					aEventSinkHelper.m_BofMessageDelegate = value;
					this.m_aEventSinkHelpers.Add(aEventSinkHelper);
				}
			}
			// Unregisters one BofMessage handler, the earliest equal one in the list.
			remove
			{
				lock (this)
				{
					if (m_aEventSinkHelpers != null)
					{
						int iEventCount = m_aEventSinkHelpers.Count;
						for (int i = 0; i < iEventCount; i++)
						{
							_DXeditEvents_SinkHelper aEventSinkHelper = (_DXeditEvents_SinkHelper)m_aEventSinkHelpers[i];
							if ((aEventSinkHelper.m_BofMessageDelegate != null) && (aEventSinkHelper.m_BofMessageDelegate.Equals(value)))
							{
								m_aEventSinkHelpers.RemoveAt(i);
								m_ConnectionPoint.Unadvise(aEventSinkHelper.m_dwCookie);
                                
								if (iEventCount == 1)
								{
									Marshal.ReleaseComObject(m_ConnectionPoint);
									m_ConnectionPoint = null;
									m_aEventSinkHelpers = null;
								}
								break;
							}
						}
					}
				}
			}
		}

		// ---------------------------
		// _DXeditEvents events support
		// ---------------------------
		public event _DXeditEvents_ShowHelpEventHandler ShowHelp
		{
			// Registers a ShowHelp handler under the same lock, lookup and advise steps as every
			// other event.
			add
			{
				lock(this)
				{
					if (m_ConnectionPoint == null)
						Init();
						
					_DXeditEvents_SinkHelper aEventSinkHelper = new _DXeditEvents_SinkHelper();
                
					m_ConnectionPoint.Advise(aEventSinkHelper, out aEventSinkHelper.m_dwCookie);
					aEventSinkHelper.m_ShowHelpDelegate = value;
					this.m_aEventSinkHelpers.Add(aEventSinkHelper);
				}
			}
			// Unregisters one ShowHelp handler. When the list becomes empty, the next add of any
			// event looks the connection point up again through Init.
			remove
			{
				lock (this)
				{
					if (m_aEventSinkHelpers != null)
					{
						int iEventCount = m_aEventSinkHelpers.Count;
						for (int i = 0; i < iEventCount; i++)
						{
							_DXeditEvents_SinkHelper aEventSinkHelper = (_DXeditEvents_SinkHelper)m_aEventSinkHelpers[i];
							if ((aEventSinkHelper.m_ShowHelpDelegate != null) && (aEventSinkHelper.m_ShowHelpDelegate.Equals(value)))
							{
								m_aEventSinkHelpers.RemoveAt(i);
								m_ConnectionPoint.Unadvise(aEventSinkHelper.m_dwCookie);
                                
								if (iEventCount == 1)
								{
									Marshal.ReleaseComObject(m_ConnectionPoint);
									m_ConnectionPoint = null;
									m_aEventSinkHelpers = null;
								}
								break;
							}
						}
					}
				}
			}
		}

        /// <summary>
        /// Takes the event source as a plain object and casts it. An object that does not implement
        /// IConnectionPointContainer makes the cast throw InvalidCastException here. A null
        /// argument passes the cast and stays null, so the failure only shows up when the first add
        /// calls FindConnectionPoint on it. No connection point is looked up until that first add.
        /// </summary>
        public _DXeditEvents_EventProvider(object pCPC)
		{
			m_ConnectionPointContainer = (IConnectionPointContainer)pCPC;
		}

		public void Dispose()
		{
			// Runs the finalizer's cleanup now, then suppresses finalization so that cleanup
			// does not run a second time when the object is collected.
			Cleanup();
			GC.SuppressFinalize(this);
		}
	}
}
