/*
 * Publishes a server's health figures to Windows performance counters. It keeps three counts that
 * callers raise and lower in pairs: pending database calls, pending WCF calls and long-running WCF
 * calls. It also keeps two processor-load values derived from the system-wide processor counter.
 * Init opens the counters, zeroes them through Reset and starts a 100 ms timer. Each tick samples
 * the processor counter at most every 200 ms and writes both the instant load and a 10-second
 * running average, which are doubles written and read with Interlocked. Close stops the timer and
 * releases the counters.
 */
using System;
using System.Diagnostics;
using System.Threading;
using CALBEREL.Atlas.Log;

namespace CALBEREL.Atlas
{
    internal class HealthPerformanceCounterService
    {
        /// <summary>
        /// The single shared instance; the private constructor keeps other code from creating more,
        /// and nothing is opened until Init is called.
        /// </summary>
        public static readonly HealthPerformanceCounterService Instance = new HealthPerformanceCounterService();

        #region PERFORMANCE COUNTERS

        private PerformanceCounter m_healthPendingDatabaseCalls;

        #region CUSTOM PERFORMANCE COUNTERS

        /// <summary>
        /// Numerator and base of a RawFraction pair: the numerator holds the load times 1000 and
        /// the base stays at 100000, so the displayed percent equals the load.
        /// </summary>
        private PerformanceCounter m_healthTotalProcessorTime;
        private PerformanceCounter m_healthTotalProcessorBase;
        /// <summary>
        /// Same numerator and base pairing, for the 10-second running average.
        /// </summary>
        private PerformanceCounter m_healthTotalProcessor10;
        private PerformanceCounter m_healthTotalProcessor10Base;
        private PerformanceCounter m_healthPendingTotalWcfCalls;
        private PerformanceCounter m_healthPendingLongRunningWcfCalls;

        #endregion

        #region FOR INTERNAL USE ONLY (IS USED TO CALCULATE m_healthTotalProcessorTime)

        /// <summary>
        /// Read-only processor counter for the _Total instance; it stays null when a name cannot be
        /// resolved, and then every timer tick returns at once.
        /// </summary>
        private PerformanceCounter m_totalProcessorTime;

        #endregion

        #region FOR INTERNAL USE ONLY (IS USED TO CALCULATE m_healthTotalProcessorTime)

        /// <summary>
        /// Last instant load in percent, written by the timer thread and read by other threads
        /// through TotalProcessorCpuTime.
        /// </summary>
        private double m_totalProcessorTimeValue;
        /// <summary>
        /// Sample from the previous update, paired with the next sample to compute the load over
        /// the interval between them.
        /// </summary>
        private CounterSample m_totalProcessorTimeLastSample;
        /// <summary>
        /// Time of the previous sample; DateTime.MinValue marks that no sample has been taken yet,
        /// so the next tick takes a first, baseline one.
        /// </summary>
        private DateTime m_totalProcessorTimeValueLastRead = DateTime.MinValue;

        #endregion

        #region FOR INTERNAL USE ONLY (IS USED TO CALCULATE m_healthTotalProcessor10)

        private double m_totalProcessorTime10Value;
        /// <summary>
        /// Window length in milliseconds of the running average, also the weight denominator in
        /// CalculateProcessorTime.
        /// </summary>
        private double m_totalProcessorTime10Horizont = 10000; //10 s

        #endregion

        #endregion

        /// <summary>
        /// Drives CalculateTotalProcessorCpuTimeProc; created in Init and disposed in Close.
        /// </summary>
        private Timer m_timer;

        private HealthPerformanceCounterService()
        {
        }

        #region INITIALIZATION

        /// <summary>
        /// Counters must be opened before Reset writes to them and before the timer reads them,
        /// hence this order. A failure is logged as a warning and not rethrown, so the service can
        /// run with some counters missing.
        /// </summary>
        public void Init()
        {
            try
            {
                InitCounters();
                Reset();

                // First tick after 100 ms, then every 100 ms; the 200 ms gate in the callback
                // decides which ticks actually update the values.
                m_timer = new Timer(CalculateTotalProcessorCpuTimeProc, null, TimeSpan.FromMilliseconds(100),
                    TimeSpan.FromMilliseconds(100));
            }
            catch (Exception ex)
            {
                LoggingServices.Instance.LOG_WARNING("PerformanceCounterServices.Init", ex);
            }
        }

        /// <summary>
        /// Opens the custom counters as writable (readOnly false) in the category that
        /// SetupCategory creates. All constructions share one try block, so an exception leaves the
        /// failing field and every later one unassigned.
        /// </summary>
        private void InitCounters()
        {
            try
            {
                m_healthPendingDatabaseCalls =
                    new PerformanceCounter(HealthPerformanceCounterSetup.PerfCounter.Category, HealthPerformanceCounterSetup.PerfCounter.PendingDataBaseCalls, false);

                m_healthTotalProcessorTime = new PerformanceCounter(HealthPerformanceCounterSetup.PerfCounter.Category,
                    HealthPerformanceCounterSetup.PerfCounter.TotalProcessorTimePercent, false);
                // The base counter's name is the numerator's name plus the suffix, matching how
                // HealthPerformanceCounterSetup creates it.
                m_healthTotalProcessorBase = new PerformanceCounter(HealthPerformanceCounterSetup.PerfCounter.Category,
                    HealthPerformanceCounterSetup.PerfCounter.TotalProcessorTimePercent + HealthPerformanceCounterSetup.PerfCounter.BaseCounterSuffix, false);

                m_healthTotalProcessor10 = new PerformanceCounter(HealthPerformanceCounterSetup.PerfCounter.Category,
                    HealthPerformanceCounterSetup.PerfCounter.TotalProcessorTimePercent10, false);
                m_healthTotalProcessor10Base = new PerformanceCounter(HealthPerformanceCounterSetup.PerfCounter.Category,
                    HealthPerformanceCounterSetup.PerfCounter.TotalProcessorTimePercent10 + HealthPerformanceCounterSetup.PerfCounter.BaseCounterSuffix, false);

                m_healthPendingTotalWcfCalls =
                    new PerformanceCounter(HealthPerformanceCounterSetup.PerfCounter.Category, HealthPerformanceCounterSetup.PerfCounter.PendingTotalWcfCalls, false);

                m_healthPendingLongRunningWcfCalls =
                    new PerformanceCounter(HealthPerformanceCounterSetup.PerfCounter.Category, HealthPerformanceCounterSetup.PerfCounter.PendingLongRunningWcfCalls, false);


                // Both names go through ATPerfHelpers.TranslatePerfObject before opening; a null
                // from either call leaves the processor counter unset.
                string processorCounter = ATPerfHelpers.TranslatePerfObject("Processor");
                string processorTimeCounter = ATPerfHelpers.TranslatePerfObject("% Processor Time");

                if ((processorCounter != null) && (processorTimeCounter != null))
                {
                    // Opened read-only on the _Total instance, which covers all processors
                    // together.
                    m_totalProcessorTime = new PerformanceCounter(processorCounter, processorTimeCounter, "_Total",
                        true);
                }
                else
                {
                    m_totalProcessorTime = null;
                }
            }
            catch (Exception ex)
            {
                LoggingServices.Instance.LOG_WARNING("PerformanceCounterServices.InitCounters", ex);
            }
        }

        /// <summary>
        /// Setting the last-read time back to MinValue makes the next tick take a fresh baseline
        /// sample instead of computing against an old one. All steps share one try block, so an
        /// exception skips the remaining steps and is only logged.
        /// </summary>
        public void Reset()
        {
            try
            {
                m_healthPendingDatabaseCalls.RawValue = 0;

                m_totalProcessorTimeValue = 0;
                m_totalProcessorTime10Value = 0;
                m_totalProcessorTimeValueLastRead = DateTime.MinValue;
                m_healthPendingTotalWcfCalls.RawValue = 0;
                m_healthPendingLongRunningWcfCalls.RawValue = 0;

                // With the base at 100000 and the numerator at load times 1000, a load of 37.5 %
                // is written as 37500, and 37500 / 100000 shows as 37.5 %.
                m_healthTotalProcessorBase.RawValue = 100000;
                m_healthTotalProcessor10Base.RawValue = 100000;
            }
            catch (Exception ex)
            {
                LoggingServices.Instance.LOG_WARNING("PerformanceCounterServices.Reset", ex);
            }
        }

        #endregion

        #region PerformanceCalculation timers - performance counter callbacks: Reset, CalculateTotalProcessorCpuTimeProc

        /// <summary>
        /// Does nothing without a processor counter and only takes a baseline sample on the first
        /// run. After that it updates once at least 200 ms have passed since the last sample, which
        /// with 100 ms ticks is about every second or third tick.
        /// </summary>
        private void CalculateTotalProcessorCpuTimeProc(object a_state)
        {
            if (IsPerformanceCounterNotInitialized)
            {
                return;
            }

            if (IsFirstCalculation)
            {
                CalculateProcessorTimeForTheFirstTime();
                return;
            }

            DateTime now = DateTime.UtcNow;
            double deltaMsec = GetDeltaMsec(now);
            if (IsEnoughTimePassedToUpdateCpuTimeData(deltaMsec))
            {
                CalculateProcessorTime(deltaMsec, now);
            }
        }

        private bool IsPerformanceCounterNotInitialized
        {
            get { return m_totalProcessorTime == null; }
        }

        private bool IsFirstCalculation
        {
            get { return m_totalProcessorTimeValueLastRead == DateTime.MinValue; }
        }

        /// <summary>
        /// A single sample cannot give a rate, so the first run publishes zero for both loads and
        /// keeps the sample and time as the baseline for the next update.
        /// </summary>
        private void CalculateProcessorTimeForTheFirstTime()
        {
            try
            {
                //////////////////// FIRST CALLING HAVE TO CALCULATE VALUES FROM DEFAULT VALUES /////////////////////
                //set total processor counter
                Interlocked.Exchange(ref m_totalProcessorTimeValue, 0);
                Interlocked.Exchange(ref m_totalProcessorTime10Value, 0);
                m_healthTotalProcessorTime.RawValue = (Int64)(1000 * m_totalProcessorTimeValue);
                m_healthTotalProcessor10.RawValue = (Int64)(1000 * m_totalProcessorTime10Value);

                //next time is calculated value using % processor time performance counter
                m_totalProcessorTimeLastSample = m_totalProcessorTime.NextSample();
                // Setting this ends the first-run state, so later ticks take the regular path.
                m_totalProcessorTimeValueLastRead = DateTime.UtcNow;
            }
            catch (Exception ex)
            {
                LoggingServices.Instance.ERROR(ex);
            }
        }

        private double GetDeltaMsec(DateTime a_now)
        {
            // Milliseconds since the previous sample, used both for the 200 ms gate and as the
            // weight of the new value in the running average.
            return (a_now - m_totalProcessorTimeValueLastRead).TotalMilliseconds;
        }

        private bool IsEnoughTimePassedToUpdateCpuTimeData(double a_deltaMsec)
        {
            return a_deltaMsec >= 200; // minimum 200 ms
        }

        private void CalculateProcessorTime(double a_deltaMsec, DateTime a_now)
        {
            try
            {
                // CounterSample.Calculate turns the previous and current samples into the load
                // over the interval between them, in percent.
                CounterSample currentSample = m_totalProcessorTime.NextSample();
                Interlocked.Exchange(ref m_totalProcessorTimeValue,
                    CounterSample.Calculate(m_totalProcessorTimeLastSample, currentSample));

                double newTotalProcessorTime10Value;
                // With a gap longer than the 10 s window the old value's weight (horizon minus
                // delta) would turn negative, so the average restarts from the current load.
                if (a_deltaMsec > m_totalProcessorTime10Horizont)
                {
                    newTotalProcessorTime10Value = m_totalProcessorTimeValue;
                }
                else
                {
                    // Blends the old average and the new load by elapsed time: with an old average
                    // of 20, a current load of 80 and a delta of 200 ms, 20 × 9800 / 10000 = 19.6
                    // plus 80 × 200 / 10000 = 1.6 gives 21.2.
                    newTotalProcessorTime10Value =
                        m_totalProcessorTime10Value *
                        (m_totalProcessorTime10Horizont - a_deltaMsec) / m_totalProcessorTime10Horizont;
                    newTotalProcessorTime10Value += m_totalProcessorTimeValue * a_deltaMsec / m_totalProcessorTime10Horizont;
                }

                Interlocked.Exchange(ref m_totalProcessorTime10Value, newTotalProcessorTime10Value);

                // Published as load times 1000 against the fixed 100000 base set in Reset; the
                // cast drops digits beyond the third decimal.
                m_healthTotalProcessorTime.RawValue = (Int64)(1000 * m_totalProcessorTimeValue);
                m_healthTotalProcessor10.RawValue = (Int64)(1000 * m_totalProcessorTime10Value);

                //next time is calculated value using total processor time performance counter
                m_totalProcessorTimeLastSample = currentSample;
                // Sample and time are stored only after the counters are written; if anything
                // above throws, the old baseline stays and the next update covers the longer
                // interval.
                m_totalProcessorTimeValueLastRead = a_now;
            }
            catch (Exception ex)
            {
                LoggingServices.Instance.ERROR(ex);
            }
        }

        #endregion

        #region CLOSE

        /// <summary>
        /// Stops the timer before releasing the counters, then closes and disposes each non-null
        /// counter, the read-only processor counter included; errors are logged as warnings.
        /// </summary>
        public void Close()
        {
            try
            {
                if (m_timer != null)
                {
                    m_timer.Dispose();
                }

                PerformanceCounter[] pcs =
                {
                    m_healthPendingDatabaseCalls, m_healthTotalProcessorTime, m_healthTotalProcessorBase, m_healthTotalProcessor10,
                    m_healthTotalProcessor10Base, m_healthPendingTotalWcfCalls, m_healthPendingLongRunningWcfCalls, m_totalProcessorTime
                };

                foreach (PerformanceCounter pc in pcs)
                {
                    if (pc != null)
                    {
                        pc.Close();
                        pc.Dispose();
                    }
                }
            }
            catch (Exception ex)
            {
                LoggingServices.Instance.LOG_WARNING("PerformanceCounterServices.Close", ex);
            }
        }

        #endregion

        #region PERFORMANCE COUNTERS - Pending data base calls

        /// <summary>
        /// Each call is meant to be matched by DecrementPendingDataBaseCalls when the call ends.
        /// The null check and empty catch keep a missing or failing counter from reaching the
        /// caller.
        /// </summary>
        public void IncrementPendingDataBaseCalls()
        {
            try
            {
                if (m_healthPendingDatabaseCalls != null)
                {
                    m_healthPendingDatabaseCalls.Increment();
                }
            }
            catch
            {
            }
        }

        /// <summary>
        /// Counterpart of IncrementPendingDataBaseCalls, with the same null check and swallowed
        /// errors.
        /// </summary>
        public void DecrementPendingDataBaseCalls()
        {
            try
            {
                if (m_healthPendingDatabaseCalls != null)
                {
                    m_healthPendingDatabaseCalls.Decrement();
                }
            }
            catch
            {
            }
        }

        /// <summary>
        /// Reads the raw value directly; unlike the increment and decrement methods it has no null
        /// check or try block, so it throws when the counter was never opened.
        /// </summary>
        public long PendingDataBaseCalls
        {
            get { return m_healthPendingDatabaseCalls.RawValue; }
        }

        #endregion

        #region PERFORMANCE COUNTERS - TOTAL PROCESSOR CPU TIME, TOTAL PROCESSOR CPU TIME PROCENT 10

        /// <summary>
        /// CompareExchange with the same value as comparand and replacement never changes the
        /// field, since it could only replace MinValue with MinValue. It returns the field read
        /// atomically, matching the Interlocked writes on the timer thread.
        /// </summary>
        public double TotalProcessorCpuTime
        {
            get { return Interlocked.CompareExchange(ref m_totalProcessorTimeValue, Double.MinValue, Double.MinValue); }
        }

        /// <summary>
        /// Same atomic read, for the 10-second running average.
        /// </summary>
        public double TotalProcessorCPUTime10
        {
            get
            {
                return Interlocked.CompareExchange(ref m_totalProcessorTime10Value, Double.MinValue, Double.MinValue);
            }
        }

        #endregion

        #region PERFORMANCE COUNTERS - PENDING WCF CALLS

        /// <summary>
        /// No null check here: a counter that failed to open throws NullReferenceException, which
        /// the empty catch swallows like any other error.
        /// </summary>
        public void IncrementPendingTotalWcfCalls()
        {
            try
            {
                m_healthPendingTotalWcfCalls.Increment();
            }
            catch
            {
            }
        }

        public void DecrementPendingTotalWcfCalls()
        {
            try
            {
                m_healthPendingTotalWcfCalls.Decrement();
            }
            catch
            {
            }
        }

        /// <summary>
        /// Like PendingDataBaseCalls, this getter lets exceptions through.
        /// </summary>
        public long PendingTotalWcfCalls
        {
            get { return m_healthPendingTotalWcfCalls.RawValue; }
        }

        /// <summary>
        /// Pairs with DecrementPendingLongRunningWcfCalls; errors, including a counter that was
        /// never opened, are swallowed.
        /// </summary>
        public void IncrementPendingLongRunningWcfCalls()
        {
            try
            {
                m_healthPendingLongRunningWcfCalls.Increment();
            }
            catch
            {
            }
        }

        public void DecrementPendingLongRunningWcfCalls()
        {
            try
            {
                m_healthPendingLongRunningWcfCalls.Decrement();
            }
            catch
            {
            }
        }

        public long PendingLongRunningWcfCalls
        {
            get { return m_healthPendingLongRunningWcfCalls.RawValue; }
        }

        #endregion

        #region SUPPORT METHODS

        /// <summary>
        /// Creates the category with all counters only when it does not exist yet; an existing
        /// category is left as it is. InitCounters opens counters in this category, so it has to
        /// exist before Init.
        /// </summary>
        public static void SetupCategory()
        {
            if (!PerformanceCounterCategory.Exists(HealthPerformanceCounterSetup.PerfCounter.Category))
            {
                PerformanceCounterCategory.Create(HealthPerformanceCounterSetup.PerfCounter.Category, HealthPerformanceCounterSetup.PerfCounter.CategoryHelp,
                    PerformanceCounterCategoryType.SingleInstance, HealthPerformanceCounterSetup.GetCounterCreationDataCollection());
            }
        }

        #endregion
    }
}
