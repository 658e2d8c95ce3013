/*
 * Declares the prompt texts for AI job planning: system instructions for a culture and date, the
 * user prompt from a job, its parameters and company settings with optional template plan,
 * briefing and required events, plus adjustment and validation prompts.
 */
using System;
using System.Collections.Generic;
using System.Globalization;
using WorkBook.Shared.ServiceModel.DTO.Job;
using WorkBook.Settings.DataAccess.Companies;

namespace WorkBook.Jobs.Logic
{
	public interface IJobPlanPromptProvider
	{
		string GetSystemInstructions(CultureInfo language, DateTime today);
		string GetImportantEventsInstruction(DateTime today);

		string GetUserPrompt(JobViewVisualization job, JobPlanAIParameters parameters, CompanyAISettingsDTO companySettings, ProjectPlan templateProjectPlan = null, string briefingText = null, List<RequiredEvent> requiredEvents = null);

		string GetAdjustmentPrompt(string userPrompt, DateTime today, List<RequiredEvent> requiredEvents = null);

		string GetValidationPrompt();
	}
}
